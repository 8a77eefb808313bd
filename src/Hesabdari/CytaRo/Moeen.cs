/*
 * Builds a per-moeen balance list for one fiscal period (PublicVars.fpCode) and date range, and
 * lets the user mark, filter, print, export and drill into its rows. The constructor only stores
 * the filter arguments. Kol_Load builds kolStr, applies the stored layout and calls GetInfo, which
 * turns the static lastHesab and hesabKhas tables, the tafsili PKs and the user's forbidden codes
 * into SQL conditions and fills grid1 with summed bedehkar and bestankar per moeen. Moeen_Shown
 * then restores the yellow row marks saved in hesabActionHistory, which DoSelect and DontSelect
 * keep in step with Space presses. GetTotalBedBes totals the visible rows and
 * GetSumOfSelectedItems the marked rows, and Moeen_Activated reloads when the static refresh flag
 * has been set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;

namespace Hesabdari.CytaRo
{
    public partial class Moeen : Form
    {
        /// <summary>
        /// firstDate and secondDate are put inside quoted literals and compared as text against
        /// SHHeader.date. kolPK stays a string: "0" means no kol filter in Kol_Load, and several
        /// methods pass it to Convert.ToInt64, so it must hold digits.
        /// </summary>
        private string firstDate, secondDate, kolPK;
        /// <summary>
        /// Stays false until Kol_Load runs, so size and column-width events raised while the form
        /// is being built do not call SaveFormSize or SaveColsWidth.
        /// </summary>
        private bool doChangeColWidth = false;
        /// <summary>
        /// Static, so it is shared by every open Moeen form. When other code sets it to true, the
        /// next Moeen_Activated reruns GetInfo and sets it back to false.
        /// </summary>
        public static bool refresh;
        /// <summary>
        /// mainQuery is appended right after the fpCode condition with no joining word, so it must
        /// be empty or start with its own " and ". shenavarQuery is added after " and " only when
        /// it is non-empty. reportType chooses between the "" and "makoos" paths; any other value
        /// leaves the grid empty.
        /// </summary>
        private string shenavarQuery = string.Empty, mainQuery = string.Empty, reportType = string.Empty;
        /// <summary>
        /// A value of 0 means that tafsili level is not filtered. These PKs are used only by the
        /// makoos query (through istForState), by label15 and by the makoos print template.
        /// </summary>
        private long tafsili1PK = 0, tafsili2PK = 0, tafsili3PK = 0, tafsili4PK = 0;
        /// <summary>
        /// Kol_Load sets this field to " and (shbody.kol = X)" when kolPK is not "0". The queries
        /// in GetInfo and NextLevel append it. Inside the GetInfo loops a local kolStr hides this
        /// field, but the query lines outside those loops read the field.
        /// </summary>
        private string kolStr = string.Empty;

        /// <summary>
        /// Each row needs kolPK, moeenPK and tafsili1PK through tafsili4PK columns. GetInfo ORs one
        /// condition group per row in both report modes. It is static, so the caller fills it
        /// before showing the form, and NextLevel hands the same reference to the next form.
        /// </summary>
        public static DataTable hesabKhas = new DataTable();
        /// <summary>
        /// Uses the same columns as hesabKhas. In "" mode every row becomes an ORed condition
        /// group. In makoos mode only the first row is read, and it filters at the single level
        /// that GetMaliCodesLastLevel reports.
        /// </summary>
        public static DataTable lastHesab = new DataTable();

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripButton4;
        private StatusStrip statusStrip1;
        private Label TBedLbl;
        private Label TBesLbl;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label7;
        private Label label8;
        private ToolStripButton toolStripButton11;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private ToolStripSeparator toolStripButton2;
        private ToolStripButton toolStripButton3;
        /// <summary>
        /// This ToolStripTextBox is the search box. Its TextChanged handler hides the rows that do
        /// not match, and the Up key on the first grid row moves focus back to it.
        /// </summary>
        private ToolStripTextBox toolStripButton5;
        private Label label1;
        private Label label9;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton7;
        private Label label5;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label14;
        /// <summary>
        /// Shows the balance (bestankar minus bedehkar) of the rows marked yellow. Its Tag keeps
        /// the signed number.
        /// </summary>
        private Label mandeh2Lbl;
        private Label label13;
        /// <summary>
        /// Shows the balance of the visible rows. GetTotalBedBes sets it on every load, filter
        /// change and row removal.
        /// </summary>
        private Label mandeh1Lbl;
        /// <summary>
        /// The code cell's Value holds moeen.code as a number, and its Tag holds the shbody.moeen
        /// key. DoSelect, DontSelect, NextLevel, Moeen_Shown and the F9 list all use that key.
        /// </summary>
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private DataGridViewTextBoxColumn mahiat;
        /// <summary>
        /// The Value is formatted text, with parentheses for negatives, and the Tag is the rounded
        /// signed number. Because of the text, sorting by this column goes through mandehInt.
        /// </summary>
        private DataGridViewTextBoxColumn mandeh;
        /// <summary>
        /// Numeric copy of the mandeh Tag. grid1_ColumnHeaderMouseClick sorts by it when the mandeh
        /// header is clicked.
        /// </summary>
        private DataGridViewTextBoxColumn mandehInt;
        private Label label15;
        /// <summary>
        /// On means "makoos" and off means "". Changing it only rewrites reportType; it does not
        /// reload the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch1;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem جمعخطوطرنگیشدهToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments. No query runs until Kol_Load, so the static lastHesab and
        /// hesabKhas tables can still be assigned after construction, as long as that happens
        /// before the form is shown.
        /// </summary>
        public Moeen(string firstDate, string secondDate, string kolPK, string shenavarQuery, string mainQuery, string reportType, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK)
        {
            this.reportType = reportType;
            this.tafsili1PK = tafsili1PK;
            this.tafsili2PK = tafsili2PK;
            this.tafsili3PK = tafsili3PK;
            this.tafsili4PK = tafsili4PK;
            this.mainQuery = mainQuery;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.kolPK = kolPK;
            this.shenavarQuery = shenavarQuery;
            InitializeComponent();
        }
        /// <summary>
        /// Assembles the WHERE fragments, runs one grouped query, and keeps only the rows that
        /// DetermineAccessCustomersHesabdari allows before refreshing the totals. Any exception is
        /// shown in a message box. If the failure comes after grid1.Rows.Clear, the grid stays
        /// partly filled and the totals are not recalculated.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                Class1 cls = new Class1();


                // moeenSTR starts as the sentinel " and ( ". Comparing against that sentinel later
                // tells whether any group was appended. istForState is reused: first to hold a
                // level name in makoos mode, then to build the tafsili filter.
                string moeenSTR = " and ( ", tafsilStr, istForState;
                DataTable dtb;

                // In "" mode every lastHesab row becomes one ANDed group, and the groups are
                // joined with OR.
                if (reportType == "")
                {
                    if (lastHesab.Rows.Count > 0)
                    {
                        for (int a = 0; a < lastHesab.Rows.Count; a++)
                        {


                            string kolStr = string.Empty;
                            string moeenStr = string.Empty;
                            string tafsili1STR = string.Empty;
                            string tafsili2STR = string.Empty;
                            string tafsili3STR = string.Empty;
                            string tafsili4STR = string.Empty;


                            // Each column value is compared with "0" as text, and a "0" leaves
                            // that part out. For example, kol 5, moeen 0, tafsili1 7 and the rest
                            // 0 give the group "( shbody.kol = 5 and shbody.tafsili1 = 7)".
                            if (lastHesab.Rows[a]["kolPK"].ToString() != "0")
                            {
                                kolStr = " shbody.kol = " + lastHesab.Rows[a]["kolPK"].ToString();
                            }

                            if (lastHesab.Rows[a]["moeenPK"].ToString() != "0")
                            {
                                moeenStr = " and shbody.moeen = " + lastHesab.Rows[a]["moeenPK"].ToString();
                            }

                            if (lastHesab.Rows[a]["tafsili1PK"].ToString() != "0")
                            {
                                tafsili1STR = " and shbody.tafsili1 = " + lastHesab.Rows[a]["tafsili1PK"].ToString();
                            }

                            if (lastHesab.Rows[a]["tafsili2PK"].ToString() != "0")
                            {
                                tafsili2STR = " and shbody.tafsili2 = " + lastHesab.Rows[a]["tafsili2PK"].ToString();
                            }

                            if (lastHesab.Rows[a]["tafsili3PK"].ToString() != "0")
                            {
                                tafsili3STR = " and shbody.tafsili3 = " + lastHesab.Rows[a]["tafsili3PK"].ToString();
                            }

                            if (lastHesab.Rows[a]["tafsili4PK"].ToString() != "0")
                            {
                                tafsili4STR = " and shbody.tafsili4 = " + lastHesab.Rows[a]["tafsili4PK"].ToString();
                            }

                            // The first group carries no "or". With two rows, for kol 5 and kol 6,
                            // the result is " and (  ( shbody.kol = 5) or ( shbody.kol = 6)"
                            // before the closing parenthesis is added below.
                            if (a == 0)
                            {
                                moeenSTR = moeenSTR + " ( " + kolStr + moeenStr + tafsili1STR + tafsili2STR + tafsili3STR + tafsili4STR + ")";
                            }
                            else
                            {
                                moeenSTR = moeenSTR + " or (" + kolStr + moeenStr + tafsili1STR + tafsili2STR + tafsili3STR + tafsili4STR + ")";
                            }
                        }
                    }

                    // An empty lastHesab leaves the sentinel untouched, so the fragment becomes
                    // empty and adds no condition. Otherwise the outer parenthesis is closed.
                    if (moeenSTR == " and ( ")
                    {
                        moeenSTR = "";
                    }
                    else
                    {
                        moeenSTR = moeenSTR + ")";
                    }
                }

                // Makoos mode ignores the "" fragment and filters at one level only, taken from
                // the first lastHesab row.
                if (reportType == "makoos")
                {
                    moeenSTR = string.Empty;

                    if (lastHesab.Rows.Count > 0)
                    {
                        //----بررسی سطح مالی
                        istForState = Class1.GetMaliCodesLastLevel(Convert.ToInt64(lastHesab.Rows[0]["kolPK"]), Convert.ToInt64(lastHesab.Rows[0]["moeenPK"]),
                                                                   Convert.ToInt64(lastHesab.Rows[0]["tafsili1PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili2PK"]),
                                                                   Convert.ToInt64(lastHesab.Rows[0]["tafsili3PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili4PK"]));
                        // Only the six level names below produce a condition. An empty result, or
                        // any other name, leaves moeenSTR empty. Convert.ToInt64 on a DBNull
                        // column throws, and the catch reports it.
                        if (istForState != string.Empty)
                        {
                            if (istForState == "kol")
                            {
                                moeenSTR = " and ( shbody.kol = " + lastHesab.Rows[0]["kolPK"].ToString() + ")";
                            }

                            if (istForState == "moeen")
                            {
                                moeenSTR = " and ( shbody.moeen = " + lastHesab.Rows[0]["moeenPK"].ToString() + ")";
                            }

                            if (istForState == "tafsili1")
                            {
                                moeenSTR = " and ( shbody.tafsili1 = " + lastHesab.Rows[0]["tafsili1PK"].ToString() + ")";
                            }

                            if (istForState == "tafsili2")
                            {
                                moeenSTR = " and ( shbody.tafsili2 = " + lastHesab.Rows[0]["tafsili2PK"].ToString() + ")";
                            }

                            if (istForState == "tafsili3")
                            {
                                moeenSTR = " and ( shbody.tafsili3 = " + lastHesab.Rows[0]["tafsili3PK"].ToString() + ")";
                            }

                            if (istForState == "tafsili4")
                            {
                                moeenSTR = " and ( shbody.tafsili4 = " + lastHesab.Rows[0]["tafsili4PK"].ToString() + ")";
                            }
                        }
                    }
                }

                // hesabKhas is turned into conditions the same way as lastHesab in "" mode, and
                // the result is used by both queries.
                tafsilStr = " and ( ";
                for (int a = 0; a < hesabKhas.Rows.Count; a++)
                {
                    string kolStr = string.Empty;
                    string moeenStr = string.Empty;
                    string tafsili1STR = string.Empty;
                    string tafsili2STR = string.Empty;
                    string tafsili3STR = string.Empty;
                    string tafsili4STR = string.Empty;

                    if (hesabKhas.Rows[a]["kolPK"].ToString() != "0")
                    {
                        kolStr = " shbody.kol = " + hesabKhas.Rows[a]["kolPK"].ToString();
                    }

                    if (hesabKhas.Rows[a]["moeenPK"].ToString() != "0")
                    {
                        moeenStr = " and shbody.moeen = " + hesabKhas.Rows[a]["moeenPK"].ToString();
                    }

                    if (hesabKhas.Rows[a]["tafsili1PK"].ToString() != "0")
                    {
                        tafsili1STR = " and shbody.tafsili1 = " + hesabKhas.Rows[a]["tafsili1PK"].ToString();
                    }

                    if (hesabKhas.Rows[a]["tafsili2PK"].ToString() != "0")
                    {
                        tafsili2STR = " and shbody.tafsili2 = " + hesabKhas.Rows[a]["tafsili2PK"].ToString();
                    }

                    if (hesabKhas.Rows[a]["tafsili3PK"].ToString() != "0")
                    {
                        tafsili3STR = " and shbody.tafsili3 = " + hesabKhas.Rows[a]["tafsili3PK"].ToString();
                    }

                    if (hesabKhas.Rows[a]["tafsili4PK"].ToString() != "0")
                    {
                        tafsili4STR = " and shbody.tafsili4 = " + hesabKhas.Rows[a]["tafsili4PK"].ToString();
                    }

                    if (a == 0)
                    {
                        tafsilStr = tafsilStr + " ( " + kolStr + moeenStr + tafsili1STR + tafsili2STR + tafsili3STR + tafsili4STR + ")";
                    }
                    else
                    {
                        tafsilStr = tafsilStr + " or (" + kolStr + moeenStr + tafsili1STR + tafsili2STR + tafsili3STR + tafsili4STR + ")";
                    }
                }

                // No hesabKhas rows means the fragment is dropped. Otherwise the outer parenthesis
                // is closed.
                if (tafsilStr == " and ( ")
                {
                    tafsilStr = "";
                }
                else
                {
                    tafsilStr = tafsilStr + ")";
                }
                //------فعالیت های غیر مجاز
                string forbidenCodesSTR = cls.ForbiddenCoding(Convert.ToInt64(PublicVars.userPK));
                if (forbidenCodesSTR != "")
                {
                    forbidenCodesSTR = " and " + forbidenCodesSTR;
                }
                // The first non-zero tafsili PK opens the parenthesis and each later one adds "
                // and". For example, tafsili1PK 3 and tafsili3PK 9 give " and (shbody.tafsili1 = 3
                // and shbody.tafsili3 = 9) ". All zeros leave the fragment empty.
                istForState = " and (";
                if (tafsili1PK != 0)
                {
                    if (istForState == " and (")
                    {
                        istForState = " and (shbody.tafsili1 = " + tafsili1PK;
                    }
                    else
                    {
                        istForState = istForState + " and shbody.tafsili1 = " + tafsili1PK;
                    }
                }

                if (tafsili2PK != 0)
                {
                    if (istForState == " and (")
                    {
                        istForState = " and (shbody.tafsili2 = " + tafsili2PK;
                    }
                    else
                    {
                        istForState = istForState + " and shbody.tafsili2 = " + tafsili2PK;
                    }
                }

                if (tafsili3PK != 0)
                {
                    if (istForState == " and (")
                    {
                        istForState = " and (shbody.tafsili3 = " + tafsili3PK;
                    }
                    else
                    {
                        istForState = istForState + " and shbody.tafsili3 = " + tafsili3PK;
                    }
                }

                if (tafsili4PK != 0)
                {
                    if (istForState == " and (")
                    {
                        istForState = " and (shbody.tafsili4 = " + tafsili4PK;
                    }
                    else
                    {
                        istForState = istForState + " and shbody.tafsili4 = " + tafsili4PK;
                    }
                }

                if (istForState == " and (")
                {
                    istForState = string.Empty;
                }
                else
                {
                    istForState = istForState + ") ";
                }

                // Starts as an empty table, so a reportType other than "" or "makoos" skips the
                // fill loop and only clears the grid.
                dtb = new DataTable();
                // The makoos query groups by moeen alone, with no SHBody.kol column, and it is the
                // only query that appends istForState.
                if (reportType == "makoos")
                {
                    if (shenavarQuery == "")
                    {
                        dtb = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.moeen,moeen.pk as moeenPK,moeen.code, moeen.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes " +
                                                                           " FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN " +
                                                                           " moeen ON moeen.pk = SHBody.moeen WHERE shheader.fpCode = " + PublicVars.fpCode + mainQuery + istForState + tafsilStr + moeenSTR + kolStr + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + forbidenCodesSTR +
                                                                           " GROUP BY SHBody.moeen, moeen.code, moeen.name,shheader.fpCode,moeen.pk order by moeen.name");
                    }
                    else
                    {
                        // Same as the query above, except shenavarQuery is inserted after " and "
                        // before the date range.
                        dtb = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.moeen,moeen.pk as moeenPK,moeen.code, moeen.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes " +
                                                                           " FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN " +
                                                                           " moeen ON moeen.pk = SHBody.moeen WHERE shheader.fpCode = " + PublicVars.fpCode + mainQuery + istForState + tafsilStr + moeenSTR + kolStr + " and " + shenavarQuery + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + forbidenCodesSTR +
                                                                           " GROUP BY SHBody.moeen, moeen.code, moeen.name,shheader.fpCode,moeen.pk order by moeen.name");
                    }
                }

                // The "" query also groups by SHBody.kol, so one moeen used under two kol values
                // comes back as two rows that share the same moeen key.
                if (reportType == "")
                {
                    if (shenavarQuery == "")
                    {
                        dtb = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.moeen,moeen.pk as moeenPK,moeen.code, moeen.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol " +
                                                                           "FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN " +
                                                                           " moeen ON moeen.pk = SHBody.moeen WHERE shheader.fpCode = " + PublicVars.fpCode + mainQuery + tafsilStr + moeenSTR + kolStr + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + forbidenCodesSTR +
                                                                           " GROUP BY SHBody.moeen, moeen.code, moeen.name,shbody.kol,shheader.fpCode,moeen.pk order by moeen.name");
                    }
                    else
                    {
                        dtb = Public.DBManagement.MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.moeen,moeen.pk as moeenPK,moeen.code, moeen.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol " +
                                                                           "FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN " +
                                                                           " moeen ON moeen.pk = SHBody.moeen WHERE shheader.fpCode = " + PublicVars.fpCode + mainQuery + tafsilStr + moeenSTR + kolStr + " and " + shenavarQuery + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + forbidenCodesSTR +
                                                                           " GROUP BY SHBody.moeen, moeen.code, moeen.name,shbody.kol,shheader.fpCode,moeen.pk order by moeen.name");
                    }
                }

                grid1.Rows.Clear();

                if (dtb.Rows.Count > 0)
                {
                    // Every visible row gets its own value, because the three comparisons below
                    // cover positive, negative and zero.
                    string style = "0";

                    for (int i = 0; i < dtb.Rows.Count; i++)
                    {

                        //آماده سازی معین های مجاز
                        if (cls.DetermineAccessCustomersHesabdari(Convert.ToInt64(kolPK), Convert.ToInt64(dtb.Rows[i]["moeenpk"]), 0, 0, 0, 0, "report") == "allow")
                        {
                            grid1.Rows.Add();
                            // Each cell is addressed through grid1.Rows.Count - 1, because the row
                            // was just appended at the end.
                            grid1["code", grid1.Rows.Count - 1].Tag = dtb.Rows[i]["moeen"].ToString();
                            grid1["code", grid1.Rows.Count - 1].Value = Convert.ToInt64(dtb.Rows[i]["code"]);
                            grid1["name", grid1.Rows.Count - 1].Value = dtb.Rows[i]["name"].ToString();
                            // The Tag keeps the rounded sum that totals and printing read, and the
                            // Value shows the same number. A negative raw sum turns the cell
                            // background red.
                            grid1["bedehkar", grid1.Rows.Count - 1].Tag = Math.Round(Convert.ToDouble(dtb.Rows[i]["totalBed"]));
                            grid1["bedehkar", grid1.Rows.Count - 1].Value = Convert.ToDouble(grid1["bedehkar", grid1.Rows.Count - 1].Tag);
                            if (Convert.ToDouble(dtb.Rows[i]["totalBed"]) < 0)
                            {
                                grid1["bedehkar", grid1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Red;
                            }
                            grid1["bestankar", grid1.Rows.Count - 1].Tag = Math.Round(Convert.ToDouble(dtb.Rows[i]["totalBes"]));
                            grid1["bestankar", grid1.Rows.Count - 1].Value = Convert.ToDouble(grid1["bestankar", grid1.Rows.Count - 1].Tag);

                            if (Convert.ToDouble(dtb.Rows[i]["totalBes"]) < 0)
                            {
                                grid1["bestankar", grid1.Rows.Count - 1].Style.BackColor = System.Drawing.Color.Red;
                            }
                            // The balance is bestankar minus bedehkar, both already rounded. For
                            // example, bedehkar 1500 and bestankar 1000 give -500, which is shown
                            // as "(" + money("500") + ")" with mahiat "بد".
                            grid1["mandeh", grid1.Rows.Count - 1].Tag = Math.Round(Convert.ToDouble(grid1["bestankar", grid1.Rows.Count - 1].Tag) - Convert.ToDouble(grid1["bedehkar", grid1.Rows.Count - 1].Tag));
                            grid1["mandehInt", grid1.Rows.Count - 1].Value = grid1["mandeh", grid1.Rows.Count - 1].Tag;

                            if (Convert.ToDouble(grid1["mandeh", grid1.Rows.Count - 1].Tag) >= 0)
                            {
                                // A zero or positive balance is passed to Class1.money without
                                // parentheses.
                                grid1["mandeh", grid1.Rows.Count - 1].Value = Class1.money(grid1["mandeh", grid1.Rows.Count - 1].Tag.ToString());
                            }
                            else
                            {
                                grid1["mandeh", grid1.Rows.Count - 1].Value = "(" + Class1.money(Math.Abs(Convert.ToDouble(grid1["mandeh", grid1.Rows.Count - 1].Tag)).ToString()) + ")";
                            }


                            // A positive balance gives "بس", a negative one "بد", and zero an
                            // empty string.
                            if (Convert.ToDouble(grid1["mandeh", grid1.Rows.Count - 1].Tag) > 0)
                            {
                                style = "بس";
                            }

                            if (Convert.ToDouble(grid1["mandeh", grid1.Rows.Count - 1].Tag) < 0)
                            {
                                style = "بد";
                            }

                            if (Convert.ToDouble(grid1["mandeh", grid1.Rows.Count - 1].Tag) == 0)
                            {
                                style = "";
                            }

                            grid1["mahiat", grid1.Rows.Count - 1].Value = style;
                        }
                    }
                }

                // Totals are recalculated from the new rows, and the name header shows how many
                // rows are in the grid.
                GetTotalBedBes();
                grid1.Columns["name"].HeaderText = "شرح معین (" + grid1.Rows.Count.ToString() + " خط)";

                dtb.Dispose();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Sums the bedehkar and bestankar Tags of the visible rows only, so the search filter
        /// changes the totals. The running sums are kept as strings in the label Tags. The label
        /// puts parentheses around a positive balance, while the grid's mandeh column puts them
        /// around a negative one. For example, bedehkar 1200 and bestankar 2000 give b = 800, shown
        /// as "(" + money("800") + ")".
        /// </summary>
        private void GetTotalBedBes()
        {
            TBedLbl.Tag = "0";
            TBesLbl.Tag = "0";
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                if (grid1.Rows[a].Visible)
                {
                    TBedLbl.Tag = Convert.ToString(Convert.ToDouble(TBedLbl.Tag) + Convert.ToDouble(grid1["bedehkar", a].Tag));
                    TBesLbl.Tag = Convert.ToString(Convert.ToDouble(TBesLbl.Tag) + Convert.ToDouble(grid1["bestankar", a].Tag));
                }
            }

            // b is bestankar minus bedehkar, stored unformatted in mandeh1Lbl.Tag.
            double b = Convert.ToDouble(TBesLbl.Tag) - Convert.ToDouble(TBedLbl.Tag);
            mandeh1Lbl.Tag = b;

            if (b > 0)
            {
                mandeh1Lbl.Text = "(" + Class1.money(b.ToString()) + ")";
            }

            if (b < 0)
            {
                mandeh1Lbl.Text = Class1.money(Math.Abs(b).ToString());
            }

            if (b == 0)
            {
                mandeh1Lbl.Text = "0";
            }
            TBedLbl.Text = Class1.money(TBedLbl.Tag.ToString());
            TBesLbl.Text = Class1.money(TBesLbl.Tag.ToString());
        }

        /// <summary>
        /// Sums the rows that hold currently selected cells, not the yellow rows. Distinct makes a
        /// row with several selected cells count once. It reads cell Values rather than Tags and
        /// shows the totals in a TotalShow dialog. Any exception is swallowed silently.
        /// </summary>
        private void CalcTotalColoredSum()
        {
            try
            {
                double totalBed = 0, totalBes = 0;
                List<int> listOfCellsRowIndex = new List<int>(), listOfRowIndex = new List<int>();
                foreach (DataGridViewCell cell in grid1.SelectedCells)
                {

                    listOfCellsRowIndex.Add(cell.RowIndex);

                }

                listOfRowIndex = listOfCellsRowIndex.Distinct().ToList();
                for (int a = 0; a < listOfRowIndex.Count; a++)
                {
                    totalBed = totalBed + Convert.ToDouble(grid1["bedehkar", listOfRowIndex[a]].Value);
                    totalBes = totalBes + Convert.ToDouble(grid1["bestankar", listOfRowIndex[a]].Value);
                }

                TotalShow tShow = new TotalShow(totalBed, totalBes);
                tShow.ShowDialog();
                tShow.Dispose();
            }
            catch
            {

            }
        }
        #region Initial
        /// <summary>
        /// Order matters: kolStr must be set before GetInfo, and GetInfo must fill the grid before
        /// Moeen_Shown can match the saved marks to rows.
        /// </summary>
        private void Kol_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(grid1, "public");

            if (kolPK != "0")
            {
                // This field is appended to the SQL in GetInfo and NextLevel. "0" leaves it empty,
                // which removes the kol condition.
                kolStr = " and (shbody.kol = " + kolPK + ")";
            }
            //---مکوس گزارش
            if (reportType == "makoos")
            {
                // Setting the switch raises radToggleSwitch1_ValueChanged, which sets reportType
                // to "makoos" again, so the two stay in step.
                radToggleSwitch1.Value = true;
                label15.Visible = true;
                panel3.Height = 81;
                label8.Visible = false;
                label7.Visible = false;
                // label15 lists the tafsili descriptions and is shown, in a taller panel, only
                // when tafsili1PK is non-zero.
                if (tafsili1PK == 0)
                {
                    label15.Visible = false;
                    panel3.Height = 45;
                }

            }
            else
            {
                panel3.Height = 45;
            }
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // The flag is turned on before the stored size is applied, so resizing from the
            // formSize row also goes through Moeen_SizeChanged and SaveFormSize.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                DataTable dtb = new DataTable();

                // Only the first formSize row for this period and the source 'Moeen' is used.
                // Casting to Int16 throws for values outside its range.
                dtb = Public.DBManagement.MainAction.PublicSelect("select * from formSize where fpCode = " + PublicVars.fpCode + " and source = 'Moeen'");

                if (dtb.Rows.Count > 0)
                {

                    Width = (Int16)Convert.ToInt16(dtb.Rows[0]["WIDTH"]);
                    Height = (Int16)Convert.ToInt16(dtb.Rows[0]["height"]);
                    this.CenterToScreen();
                }
                dtb.Dispose();
            }
            label4.Text = firstDate;
            label6.Text = secondDate;

            label7.Text = Class1.GetKolCode(Convert.ToInt64(kolPK), PublicVars.fpCode) + " " + Class1.GetKolDescription(Convert.ToInt64(kolPK), PublicVars.fpCode);

            if (tafsili1PK != 0)
            {
                // All four descriptions are joined with " | ", including those for zero PKs.
                label15.Text = Class1.GetTafsili1Description(tafsili1PK, PublicVars.fpCode) + " | " + Class1.GetTafsili2Description(tafsili2PK, PublicVars.fpCode) + " | " + Class1.GetTafsili3Description(tafsili3PK, PublicVars.fpCode) + " | " + Class1.GetTafsili4Description(tafsili4PK, PublicVars.fpCode) + " | ";
            }

            // Runs last, once the labels and the kol filter are in place.
            GetInfo();

        }
        #endregion
        #region Events
        /// <summary>
        /// Keeps the visible-row totals in step whenever grid rows are removed.
        /// </summary>
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GetTotalBedBes();
        }

        /// <summary>
        /// The Down arrow hands focus from this text box to the grid, the same as
        /// toolStripButton5_KeyDown does.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }

        }

        /// <summary>
        /// Space toggles the yellow mark on the current row, saves the change, refreshes the marked
        /// totals and moves down one row, except on the last row. Up on the first row, or with no
        /// current cell, moves focus to the search box. Return drills down through NextLevel.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        // The row's DefaultCellStyle yellow is the only marker of a selected row.
                        // The red cell styles are set again so negative sums stay visible under
                        // the row color.
                        if (grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor == System.Drawing.Color.Yellow)
                        {
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;

                            if (Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bedehkar", grid1.CurrentCell.RowIndex].Style.BackColor = System.Drawing.Color.Red;
                            }

                            if (Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Style.BackColor = System.Drawing.Color.Red;
                            }

                            // GetSumOfSelectedItems reads the row colors, so it must run after the
                            // color changes. DontSelect runs before CurrentCell moves, so it still
                            // uses the toggled row.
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
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;

                            if (Convert.ToDouble(grid1["bedehkar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bedehkar", grid1.CurrentCell.RowIndex].Style.BackColor = System.Drawing.Color.Red;
                            }

                            if (Convert.ToDouble(grid1["bestankar", grid1.CurrentCell.RowIndex].Tag) < 0)
                            {
                                grid1["bestankar", grid1.CurrentCell.RowIndex].Style.BackColor = System.Drawing.Color.Red;
                            }

                            GetSumOfSelectedItems();
                            // Adds the history record for the row that was just marked, before the
                            // current cell moves to the next row.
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
                    toolStripButton5.Focus();

                }
            }
            if (e.KeyCode == Keys.Return)
            {
                NextLevel();
            }
        }
        /// <summary>
        /// Fills the shared static HesabActionHistory object and inserts one record for the marked
        /// row. Reset comes first so values left by an earlier use of the object do not carry into
        /// this insert. sanadPK receives the moeen key from the code Tag. Source 'cytaromoeen' and
        /// the kol value are what Moeen_Shown and DontSelect match on, so rows that share a moeen
        /// key also share records.
        /// </summary>
        private void DoSelect(int row)
        {
            Public.DBManagement.MainDB.HesabActionHistory.Reset();
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_fpCode = PublicVars.fpCode;
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_sanadPK = Convert.ToInt64(grid1["code", row].Tag);
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_sourcePK = 0;
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_sourceType = 0;
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_source = "cytaromoeen";
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_item = "";
            Public.DBManagement.MainDB.HesabActionHistory.HesabActionHistory_kol = Convert.ToInt64(kolPK);
            Public.DBManagement.MainDB.HesabActionHistory.Insert(PublicVars.publicConString);
        }
        /// <summary>
        /// Deletes every record for this period, user, moeen key, source and kol, so a repeated
        /// mark on the same key is removed as a whole.
        /// </summary>
        private void DontSelect(int row)
        {
            Public.DBManagement.MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK + " and sanadPK = " + grid1["code", row].Tag + " and source = 'cytaromoeen' and kol = " + kolPK);
        }
        /// <summary>
        /// Sums the Tags of the yellow rows whether or not they are visible. The balance is shown
        /// with the same sign style as mandeh1Lbl: parentheses when bestankar exceeds bedehkar.
        /// </summary>
        private void GetSumOfSelectedItems()
        {
            double totalBed = 0, totalBes = 0;
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                if (grid1.Rows[a].DefaultCellStyle.BackColor == System.Drawing.Color.Yellow)
                {
                    totalBed = totalBed + Convert.ToDouble(grid1["bedehkar", a].Tag);
                    totalBes = totalBes + Convert.ToDouble(grid1["bestankar", a].Tag);
                }
            }

            label12.Text = Class1.money(totalBed.ToString());
            label10.Text = Class1.money(totalBes.ToString());
            double b = totalBes - totalBed;
            mandeh2Lbl.Tag = b;

            if (b > 0)
            {
                mandeh2Lbl.Text = "(" + Class1.money(b.ToString()) + ")";
            }

            if (b < 0)
            {
                mandeh2Lbl.Text = Class1.money(Math.Abs(b).ToString());
            }

            if (b == 0)
            {
                mandeh2Lbl.Text = "0";
            }
        }
        /// <summary>
        /// In "" mode it first checks whether any SHBody line for this moeen, kol and date range
        /// has tafsili1 greater than 0. If none does, it opens Daftar with "-1" for the four
        /// tafsili arguments. Otherwise it opens Tafsili1 and hands it the static filter tables. In
        /// makoos mode it opens Kol with the row's moeen key and this form's tafsili PKs.
        /// </summary>
        private void NextLevel()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }

            if (reportType == "")
            {
                DataTable dtb;

                dtb = new DataTable();

                // This check leaves out mainQuery, shenavarQuery and the hesab tables, so it looks
                // at every line of this moeen in the date range.
                dtb = Public.DBManagement.MainAction.PublicSelect("select * from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = " + PublicVars.fpCode + kolStr + " and shbody.moeen = " + grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString() + " and shbody.tafsili1 > 0 and shheader.date >='" + firstDate + "' and shheader.date <='" + secondDate + "'");


                if (dtb.Rows.Count < 1)
                {
                    Daftar daftar = new Daftar(firstDate, secondDate, kolPK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), "-1", "-1", "-1", "-1", mainQuery);
                    daftar.ShowDialog();
                    daftar.Dispose();
                }
                else
                {
                    Tafsili1 tf = new Tafsili1(firstDate, secondDate, kolPK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery, mainQuery, "", 0, 0, 0);
                    // The static tables are assigned after construction but before ShowDialog, so
                    // they are in place when that form is shown. The same DataTable objects are
                    // shared, not copied.
                    Tafsili1.hesabKhas = hesabKhas;
                    Tafsili1.lastHesab = lastHesab;
                    tf.ShowDialog();
                    tf.Dispose();
                }

                dtb.Dispose();
            }

            if (reportType == "makoos")
            {
                // The fifth argument passes this form's reportType, so the drill-down stays in
                // makoos mode.
                Kol mk = new Kol(firstDate, secondDate, shenavarQuery, mainQuery, reportType, Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK);
                Kol.hesabKhas = hesabKhas;
                Kol.lastHesab = lastHesab;
                mk.ShowDialog();
                mk.Dispose();
            }

        }
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NextLevel();
        }
        /// <summary>
        /// Every key is first forwarded to CallHotWideKey. Then Escape closes the form, F9 opens
        /// the document list, Ctrl+P prints and Ctrl+E exports to Excel, each by clicking its
        /// toolbar button.
        /// </summary>
        private void Moeen_KeyDown(object sender, KeyEventArgs e)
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
            //اکسل
            if (e.KeyCode == Keys.E && e.Control)
            {
                toolStripButton11.PerformClick();
            }

        }

        /// <summary>
        /// Column widths are applied again on every activation. When another form has set the
        /// static refresh flag, the grid is reloaded once and the flag is cleared.
        /// </summary>
        private void Moeen_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            if (refresh == true)
            {
                GetInfo();
                refresh = false;
            }
        }
        /// <summary>
        /// Copies only the visible rows into a DataTable whose column names the print templates
        /// expect. Amounts come from the rounded Tags converted to Int64. The template file is
        /// chosen by reportType. Report variables are set only after Compile. With any other
        /// reportType no template is loaded before Show.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("moeencode", typeof(string));
            dtb.Columns.Add("description", typeof(string));
            dtb.Columns.Add("mahiat", typeof(string));
            dtb.Columns.Add("bedehkar", typeof(double));
            dtb.Columns.Add("bestankar", typeof(double));
            dtb.Columns.Add("mandeh", typeof(double));
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                if (grid1.Rows[a].Visible)
                {
                    DataRow row = dtb.NewRow();
                    row["moeencode"] = grid1["code", a].Value.ToString();
                    row["mahiat"] = grid1["mahiat", a].Value.ToString();
                    row["description"] = grid1["name", a].Value.ToString();
                    row["bedehkar"] = Convert.ToInt64(grid1["bedehkar", a].Tag);
                    row["bestankar"] = Convert.ToInt64(grid1["bestankar", a].Tag);
                    row["mandeh"] = Convert.ToInt64(grid1["mandeh", a].Tag);
                    dtb.Rows.Add(row);
                }
            }
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.RegData(dtb);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;
                if (reportType == "")
                {
                    // The path is relative to Application.StartupPath. In "" mode the kol label
                    // text becomes the kolcode variable.
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tsmoeen.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["kolcode"] = label7.Text.Trim();
                }

                if (reportType == "makoos")
                {
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tsMakoosmoeen.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;

                    // The makoos template receives the four tafsili descriptions in place of the
                    // kol label.
                    report["tafsili1"] = Class1.GetTafsili1Description(tafsili1PK, PublicVars.fpCode);
                    report["tafsili2"] = Class1.GetTafsili2Description(tafsili2PK, PublicVars.fpCode);
                    report["tafsili3"] = Class1.GetTafsili3Description(tafsili3PK, PublicVars.fpCode);
                    report["tafsili4"] = Class1.GetTafsili4Description(tafsili4PK, PublicVars.fpCode);
                }

                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }
        /// <summary>
        /// Exports grid1 through Class1.ExportToExcel.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Class1.ExportToExcel(grid1);
        }
        /// <summary>
        /// An empty search shows every row. Otherwise it hides the rows where none of six displayed
        /// values contains the trimmed text. Either way it recalculates the visible totals and the
        /// row count in the name header.
        /// </summary>
        private void toolStripButton5_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton5.Text == string.Empty)
            {
                for (int a = 0; a < grid1.Rows.Count; a++)
                {
                    grid1.Rows[a].Visible = true;
                }
                GetTotalBedBes();
                grid1.Columns["name"].HeaderText = "شرح معین (" + grid1.Rows.Count.ToString() + " خط)";
            }
            else
            {
                // When the last typed character is "ی", every "ی" is replaced with "ي" and the
                // caret moves to the end. Assigning Text raises this handler again, and that
                // second pass does not replace anything because the last character has changed.
                if (toolStripButton5.Text.Substring(toolStripButton5.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton5.Text = toolStripButton5.Text.Replace("ی", "ي");
                    toolStripButton5.Select(toolStripButton5.Text.Length, 1);
                }
                int cntr = 0;
                for (int a = 0; a < grid1.Rows.Count; a++)
                {
                    // Matching uses each cell's Value.ToString(). For bedehkar and bestankar that
                    // is the raw double text, and for mandeh it is the formatted money text with
                    // its parentheses.
                    if (grid1["code", a].Value.ToString().Contains(toolStripButton5.Text.Trim()) ||
                        grid1["name", a].Value.ToString().Contains(toolStripButton5.Text.Trim()) ||
                        grid1["bedehkar", a].Value.ToString().Contains(toolStripButton5.Text.Trim()) ||
                        grid1["bestankar", a].Value.ToString().Contains(toolStripButton5.Text.Trim()) ||
                        grid1["mahiat", a].Value.ToString().Contains(toolStripButton5.Text.Trim()) ||
                        grid1["mandeh", a].Value.ToString().Contains(toolStripButton5.Text.Trim())
                        )
                    {
                        grid1.Rows[a].Visible = true;
                        cntr++;
                    }
                    else
                    {
                        grid1.Rows[a].Visible = false;
                    }
                }
                GetTotalBedBes();
                // The header shows the matching count, while the empty-search branch above shows
                // the full row count.
                grid1.Columns["name"].HeaderText = "شرح معین (" + cntr + " خط)";
            }
        }
        /// <summary>
        /// The search box turns yellow while it has focus and white again when focus leaves.
        /// </summary>
        private void toolStripButton5_Enter(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = System.Drawing.Color.Yellow;
        }

        private void toolStripButton5_Leave(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Both the size-changed and resize-end events save the size, but only after Kol_Load has
        /// turned on doChangeColWidth.
        /// </summary>
        private void Moeen_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, Width, Height);
            }
        }

        private void Moeen_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveFormSize(this, Width, Height);
            }
        }
        #endregion
        /// <summary>
        /// Applies each stored width to the grid column of the same name. Stored names that match
        /// no column are skipped, and the Int16 cast throws on values out of its range.
        /// </summary>
        private void SetColsWidth()
        {
            DataTable dtb = new DataTable();
            dtb = Class1.GetColsWidth("Moeen", grid1.Name);
            for (int a = 0; a < dtb.Rows.Count; a++)
            {
                for (int b = 0; b < grid1.Columns.Count; b++)
                {
                    if (grid1.Columns[b].Name == dtb.Rows[a]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[b].Name].Width = (Int16)Convert.ToInt16(dtb.Rows[a]["size"]);
                    }
                }
            }
            dtb.Dispose();


        }


        /// <summary>
        /// Opens AsnadListDate for the current row's moeen key and this kol. With no current cell,
        /// the null access throws and the message box shows the error. The dialog is not disposed
        /// here.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                AsnadListDate asndListDate = new AsnadListDate("moeen", Convert.ToInt64(kolPK), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), 0, 0, 0, 0, reportType);
                asndListDate.ShowDialog();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After a Yes, it deletes every saved mark for this user, period, source and kol, turns
        /// every row white again and reapplies the red cells. It then zeroes the marked-total
        /// labels without calling GetSumOfSelectedItems.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                Public.DBManagement.MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + PublicVars.fpCode + " and userPK = " + PublicVars.userPK + " and source = 'cytaromoeen' and kol = " + kolPK);
                for (int a = 0; a < grid1.Rows.Count; a++)
                {
                    grid1.Rows[a].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    if (Convert.ToDouble(grid1["bedehkar", a].Tag) < 0)
                    {
                        grid1["bedehkar", a].Style.BackColor = System.Drawing.Color.Red;
                    }

                    if (Convert.ToDouble(grid1["bestankar", a].Tag) < 0)
                    {
                        grid1["bestankar", a].Style.BackColor = System.Drawing.Color.Red;
                    }
                }
                label12.Tag = "0";
                label10.Tag = "0";
                mandeh2Lbl.Tag = "0";
                label12.Text = "0";
                label10.Text = "0";
                mandeh2Lbl.Text = "0";
            }
        }

        /// <summary>
        /// Runs after Kol_Load has filled the grid. Each saved record colors every row whose code
        /// Tag equals its sanadPK, compared as text. The marked totals are recalculated only when
        /// at least one record exists.
        /// </summary>
        private void Moeen_Shown(object sender, EventArgs e)
        {
            DataTable dtb = new DataTable();
            dtb = Public.DBManagement.MainAction.PublicSelect("select * from HesabActionHistory where fpCode = " + PublicVars.fpCode +  " and source = 'cytaromoeen' and userPK = " + PublicVars.userPK + " and kol = " + kolPK);

            if (dtb.Rows.Count > 0)
            {
                for (int a = 0; a < dtb.Rows.Count; a++)
                {
                    for (int b = 0; b < grid1.Rows.Count; b++)
                    {
                        if (dtb.Rows[a]["sanadPK"].ToString() == grid1["code", b].Tag.ToString())
                        {
                            grid1.Rows[b].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        }
                    }
                }
                GetSumOfSelectedItems();
            }
            dtb.Dispose();
            grid1.Focus();
        }

        /// <summary>
        /// The mandeh Value is formatted text, so the grid is sorted by the numeric mandehInt
        /// column instead, always ascending.
        /// </summary>
        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "mandeh")
            {
                grid1.Sort(grid1.Columns["mandehInt"], System.ComponentModel.ListSortDirection.Ascending);

            }
        }

        /// <summary>
        /// Only reportType changes here. The grid keeps its current rows until GetInfo runs again,
        /// but printing, NextLevel and the F9 list read the new value right away.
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

        private void جمعخطوطرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }

        /// <summary>
        /// Every width change is saved once doChangeColWidth is on, including changes made by
        /// SetColsWidth on activation.
        /// </summary>
        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth)
            {
                Class1.SaveColsWidth("Moeen", grid1);
            }
        }

        private void toolStripButton5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base Form cleanup.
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
