using DevComponents.AdvTree;
using DevComponents.Editors;
using DevComponents.IntelliSense;
using Public;
using Public.DBManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using Telerik.WinControls.UI;


namespace Hesabdari.CytaRo
{
    public partial class Tafsili2 : Form
    {
        string firstDate;
        string secondDate;
        string kolPK;
        string moeenPK;
        string tafsili1PK;

        public static bool refresh;
        bool doChangeColWidth = false;

        public static DataTable hesabKhas = new DataTable();
        public static DataTable lastHesab = new DataTable();

        string shenavarQuery = string.Empty;
        string mainQuery = string.Empty;
        string reportType = string.Empty;
        long tafsili3PK = 0;
        long tafsili4PK = 0;

        string kolStr = string.Empty;
        string moeenStr = string.Empty;
        string tafsili1Str = string.Empty;

        private System.ComponentModel.IContainer components = null;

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
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripTextBox toolStripButton5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label mandeh2Lbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label mandeh1Lbl;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn bedehkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn bestankar;
        private System.Windows.Forms.DataGridViewTextBoxColumn mahiat;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandeh;
        private System.Windows.Forms.DataGridViewTextBoxColumn mandehInt;
        private Telerik.WinControls.UI.RadToggleSwitch radToggleSwitch1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem جمعخطوطرنگیشدهToolStripMenuItem;

        public Tafsili2(string firstDate, string secondDate, string kolPK, string moeenPK, string tafsili1PK, string shenavarQuery, string mainQuery, string reportType, long tafsili3PK, long tafsili4PK)
        {
            this.tafsili3PK = tafsili3PK;
            this.tafsili4PK = tafsili4PK;
            this.reportType = reportType;
            this.mainQuery = mainQuery;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.kolPK = kolPK;
            this.moeenPK = moeenPK;
            this.tafsili1PK = tafsili1PK;
            this.shenavarQuery = shenavarQuery;
            InitializeComponent();
        }
   
        private void GetInfo()
        {
            Class1 cls = new Class1();
            string lastHesabQuery = string.Empty;

            if (reportType == "")
            {
                lastHesabQuery = " and ( ";
                if (lastHesab.Rows.Count > 0)
                {
                    for (int a = 0; a < lastHesab.Rows.Count; a++)
                    {
                        string kolStrLocal = string.Empty;
                        string moeenStrLocal = string.Empty;
                        string tafsili1StrLocal = string.Empty;
                        string tafsili2StrLocal = string.Empty;
                        string tafsili3StrLocal = string.Empty;
                        string tafsili4StrLocal = string.Empty;
                        if (lastHesab.Rows[a]["kolPK"].ToString() != "0")
                        {
                            kolStrLocal = " shbody.kol = " + lastHesab.Rows[a]["kolPK"].ToString();
                        }
                        if (lastHesab.Rows[a]["moeenPK"].ToString() != "0")
                        {
                            moeenStrLocal = " and shbody.moeen = " + lastHesab.Rows[a]["moeenPK"].ToString();
                        }
                        if (lastHesab.Rows[a]["tafsili1PK"].ToString() != "0")
                        {
                            tafsili1StrLocal = " and shbody.tafsili1 = " + lastHesab.Rows[a]["tafsili1PK"].ToString();
                        }
                        if (lastHesab.Rows[a]["tafsili2PK"].ToString() != "0")
                        {
                            tafsili2StrLocal = " and shbody.tafsili2 = " + lastHesab.Rows[a]["tafsili2PK"].ToString();
                        }
                        if (lastHesab.Rows[a]["tafsili3PK"].ToString() != "0")
                        {
                            tafsili3StrLocal = " and shbody.tafsili3 = " + lastHesab.Rows[a]["tafsili3PK"].ToString();
                        }
                        if (lastHesab.Rows[a]["tafsili4PK"].ToString() != "0")
                        {
                            tafsili4StrLocal = " and shbody.tafsili4 = " + lastHesab.Rows[a]["tafsili4PK"].ToString();
                        }

                        if (a == 0)
                        {
                            lastHesabQuery = lastHesabQuery + " ( " + kolStrLocal + moeenStrLocal + tafsili1StrLocal + tafsili2StrLocal + tafsili3StrLocal + tafsili4StrLocal + ")";
                        }
                        else
                        {
                            lastHesabQuery = lastHesabQuery + " or (" + kolStrLocal + moeenStrLocal + tafsili1StrLocal + tafsili2StrLocal + tafsili3StrLocal + tafsili4StrLocal + ")";
                        }
                    }
                }
                if (lastHesabQuery == " and ( ")
                {
                    lastHesabQuery = "";
                }
                else
                {
                    lastHesabQuery = lastHesabQuery + ")";
                }
            }
            if (reportType == "makoos")
            {
                lastHesabQuery = string.Empty;
                if (lastHesab.Rows.Count > 0)
                {
                    string level = Class1.GetMaliCodesLastLevel(Convert.ToInt64(lastHesab.Rows[0]["kolPK"]), Convert.ToInt64(lastHesab.Rows[0]["moeenPK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili1PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili2PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili3PK"]), Convert.ToInt64(lastHesab.Rows[0]["tafsili4PK"]));
                    if (level != string.Empty)
                    {
                        if (level == "kol")
                        {
                            lastHesabQuery = " and ( shbody.kol = " + lastHesab.Rows[0]["kolPK"].ToString() + ")";
                        }
                        if (level == "moeen")
                        {
                            lastHesabQuery = " and ( shbody.moeen = " + lastHesab.Rows[0]["moeenPK"].ToString() + ")";
                        }
                        if (level == "tafsili1")
                        {
                            lastHesabQuery = " and ( shbody.tafsili1 = " + lastHesab.Rows[0]["tafsili1PK"].ToString() + ")";
                        }
                        if (level == "tafsili2")
                        {
                            lastHesabQuery = " and ( shbody.tafsili2 = " + lastHesab.Rows[0]["tafsili2PK"].ToString() + ")";
                        }
                        if (level == "tafsili3")
                        {
                            lastHesabQuery = " and ( shbody.tafsili3 = " + lastHesab.Rows[0]["tafsili3PK"].ToString() + ")";
                        }
                        if (level == "tafsili4")
                        {
                            lastHesabQuery = " and ( shbody.tafsili4 = " + lastHesab.Rows[0]["tafsili4PK"].ToString() + ")";
                        }
                    }
                }
            }

            string andHesabKhasQuery = " and ( ";
            for (int a = 0; a < hesabKhas.Rows.Count; a++)
            {
                string kolStrLocal = string.Empty;
                string moeenStrLocal = string.Empty;
                string tafsili1StrLocal = string.Empty;
                string tafsili2StrLocal = string.Empty;
                string tafsili3StrLocal = string.Empty;
                string tafsili4StrLocal = string.Empty;
                if (hesabKhas.Rows[a]["kolPK"].ToString() != "0")
                {
                    kolStrLocal = " shbody.kol = " + hesabKhas.Rows[a]["kolPK"].ToString();
                }
                if (hesabKhas.Rows[a]["moeenPK"].ToString() != "0")
                {
                    moeenStrLocal = " and shbody.moeen = " + hesabKhas.Rows[a]["moeenPK"].ToString();
                }
                if (hesabKhas.Rows[a]["tafsili1PK"].ToString() != "0")
                {
                    tafsili1StrLocal = " and shbody.tafsili1 = " + hesabKhas.Rows[a]["tafsili1PK"].ToString();
                }
                if (hesabKhas.Rows[a]["tafsili2PK"].ToString() != "0")
                {
                    tafsili2StrLocal = " and shbody.tafsili2 = " + hesabKhas.Rows[a]["tafsili2PK"].ToString();
                }
                if (hesabKhas.Rows[a]["tafsili3PK"].ToString() != "0")
                {
                    tafsili3StrLocal = " and shbody.tafsili3 = " + hesabKhas.Rows[a]["tafsili3PK"].ToString();
                }
                if (hesabKhas.Rows[a]["tafsili4PK"].ToString() != "0")
                {
                    tafsili4StrLocal = " and shbody.tafsili4 = " + hesabKhas.Rows[a]["tafsili4PK"].ToString();
                }

                if (a == 0)
                {
                    andHesabKhasQuery = andHesabKhasQuery + " ( " + kolStrLocal + moeenStrLocal + tafsili1StrLocal + tafsili2StrLocal + tafsili3StrLocal + tafsili4StrLocal+ ")";
                }
                else
                {
                    andHesabKhasQuery = andHesabKhasQuery + " or (" + kolStrLocal + moeenStrLocal + tafsili1StrLocal + tafsili2StrLocal + tafsili3StrLocal + tafsili4StrLocal+ ")";
                }
            }
            if (andHesabKhasQuery == " and ( ")
            {
                andHesabKhasQuery = "";
            }
            else
            {
                andHesabKhasQuery = andHesabKhasQuery + ")";
            }

            string codingQuery = cls.ForbiddenCoding(Convert.ToInt64(Public.PublicVars.userPK));
            if (codingQuery != "")
            {
                codingQuery = " and " + codingQuery;
            }

            string tafsili3Query = " and (";
            if (tafsili3PK != 0)
            {
                if (tafsili3Query == " and (")
                {
                    tafsili3Query = " and (shbody.tafsili3 = " + tafsili3PK.ToString();
                }
                else
                {
                    tafsili3Query = tafsili3Query + " and shbody.tafsili3 = " + tafsili3PK.ToString();
                }
            }
            if (tafsili4PK != 0)
            {
                if (tafsili3Query == " and (")
                {
                    tafsili3Query = " and (shbody.tafsili4 = " + tafsili4PK.ToString();
                }
                else
                {
                    tafsili3Query = tafsili3Query + " and shbody.tafsili4 = " + tafsili4PK.ToString();
                }
            }
            if (tafsili3Query == " and (")
            {
                tafsili3Query = string.Empty;
            }
            else
            {
                tafsili3Query = tafsili3Query + ") ";
            }

            DataTable dt = new DataTable();
            if (reportType == "makoos")
            {
                if (shenavarQuery == "")
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili2,tafsili2.code, tafsili2.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes  FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili2 ON tafsili2.pk = SHBody.tafsili2 WHERE shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + mainQuery + tafsili3Query + andHesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + codingQuery + " GROUP BY SHBody.tafsili2, tafsili2.code,shheader.fpCode, tafsili2.name order by tafsili2.name");
                }
                else
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili2,tafsili2.code, tafsili2.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes  FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili2 ON tafsili2.pk = SHBody.tafsili2 WHERE shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + mainQuery + tafsili3Query + andHesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + " and " + shenavarQuery + " and shbody.tafsili2 <> 0 and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + codingQuery + " GROUP BY SHBody.tafsili2, tafsili2.code,shheader.fpCode, tafsili2.name order by tafsili2.name");
                }
            }

            if (reportType == "")
            {

                if (shenavarQuery == "")
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili2,shbody.tafsili1,tafsili2.code, tafsili2.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili2 ON tafsili2.pk = SHBody.tafsili2 WHERE shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + mainQuery + andHesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + codingQuery + " GROUP BY SHBody.tafsili2, tafsili2.code,shheader.fpCode, tafsili2.name,shbody.kol,shbody.moeen,shbody.tafsili1 order by tafsili2.name");
                }
                else
                {
                    dt = MainAction.PublicSelect("SELECT distinct shheader.fpCode,shbody.tafsili2,shbody.tafsili1,tafsili2.code, tafsili2.name, SUM(SHBody.bedehkar) AS totalBed, SUM(SHBody.bestankar) AS totalBes, SHBody.kol,shbody.moeen FROM SHBody INNER JOIN SHHeader ON SHBody.headerPK = SHHeader.pk INNER JOIN  tafsili2 ON tafsili2.pk = SHBody.tafsili2 WHERE shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + mainQuery + andHesabKhasQuery + lastHesabQuery + kolStr + moeenStr + tafsili1Str + " and " + shenavarQuery + " and (SHHeader.date >= '" + firstDate + "') AND (SHHeader.date <= '" + secondDate + "') " + codingQuery + " GROUP BY SHBody.tafsili2, tafsili2.code,shheader.fpCode, tafsili2.name,shbody.kol,shbody.moeen,shbody.tafsili1 order by tafsili2.name");
                }
            }
            if (dt.Rows.Count > 0)
            {
                var mandehArr = "0";
                grid1.Rows.Add(dt.Rows.Count);
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    grid1["code", a].Tag = Convert.ToInt64(dt.Rows[a]["tafsili2"]);
                    grid1["code", a].Value = Convert.ToInt64(dt.Rows[a]["code"]);
                    grid1["name", a].Value = dt.Rows[a]["name"].ToString();

                    grid1["bedehkar", a].Tag = dt.Rows[a]["totalBed"].ToString();
                    grid1["bedehkar", a].Value = Math.Round(Convert.ToDouble(grid1["bedehkar", a].Tag));

                    if (Convert.ToDouble(dt.Rows[a]["totalBed"]) < 0)
                    {
                        grid1["bedehkar", a].Style.BackColor = Color.Red;
                    }

                    grid1["bestankar", a].Tag = dt.Rows[a]["totalBes"].ToString();
                    grid1["bestankar", a].Value = Math.Round(Convert.ToDouble(grid1["bestankar", a].Tag));
                    if (Convert.ToDouble(dt.Rows[a]["totalBes"]) < 0)
                    {
                        grid1["bestankar", a].Style.BackColor = Color.Red;
                    }
                    grid1["mandeh", a].Tag = Convert.ToDouble(grid1["bestankar", a].Tag) - Convert.ToDouble(grid1["bedehkar", a].Tag);

                    grid1["mandehInt", a].Value = grid1["mandeh", a].Tag;

                    if (Convert.ToDouble(grid1["mandeh", a].Tag) > 0)
                    {
                        grid1["mandeh", a].Value = Public.Class1.money(grid1["mandeh", a].Tag.ToString());
                    }
                    else
                    {
                        grid1["mandeh", a].Value = "(" + Public.Class1.money(Math.Abs(Convert.ToDouble(grid1["mandeh", a].Tag)).ToString()) + ")";
                    }

                    if (Convert.ToDouble(grid1["mandeh", a].Tag) > 0)
                    {
                        mandehArr = "بس";
                    }
                    if (Convert.ToDouble(grid1["mandeh", a].Tag) < 0)
                    {
                        mandehArr = "بد";
                    }
                    if (Convert.ToDouble(grid1["mandeh", a].Tag) == 0)
                    {
                        mandehArr = "";
                    }
                    grid1["mahiat", a].Value = mandehArr;
                }
            }
            GetTotalBedBes();
            grid1.Columns["name"].HeaderText = "شرح تفصیلی 2 (" + grid1.Rows.Count.ToString() + " خط)";
            dt.Dispose();
        }
        void GetTotalBedBes()
        {
            TBedLbl.Tag = "0";
            TBesLbl.Tag = "0";
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    TBedLbl.Tag = Convert.ToString(Convert.ToDouble(TBedLbl.Tag) + Convert.ToDouble(grid1["bedehkar", i].Tag));
                    TBesLbl.Tag = Convert.ToString(Convert.ToDouble(TBesLbl.Tag) + Convert.ToDouble(grid1["bestankar", i].Tag));
                }
            }

            var mandeh = Convert.ToDouble(TBesLbl.Tag) - Convert.ToDouble(TBedLbl.Tag);
            mandeh1Lbl.Tag = mandeh;

            if (mandeh > 0)
            {
                mandeh1Lbl.Text = "(" + Public.Class1.money(mandeh.ToString()) + ")";
            }
            if (mandeh < 0)
            {
                mandeh1Lbl.Text = Public.Class1.money(Math.Abs(mandeh).ToString());
            }
            if (mandeh == 0)
            {
                mandeh1Lbl.Text = "0";
            }

            TBedLbl.Text = Public.Class1.money(TBedLbl.Tag.ToString());
            TBesLbl.Text = Public.Class1.money(TBesLbl.Tag.ToString());
        }
        void DoSelect(int row)
        {
            MainDB.HesabActionHistory.Reset();
            MainDB.HesabActionHistory.HesabActionHistory_fpCode = Public.PublicVars.fpCode;
            MainDB.HesabActionHistory.HesabActionHistory_sanadPK = Convert.ToInt64(grid1["code", row].Tag);
            MainDB.HesabActionHistory.HesabActionHistory_sourcePK = 0;
            MainDB.HesabActionHistory.HesabActionHistory_sourceType = 0;
            MainDB.HesabActionHistory.HesabActionHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
            MainDB.HesabActionHistory.HesabActionHistory_source = "cytarotafsili2";
            MainDB.HesabActionHistory.HesabActionHistory_item = "";
            MainDB.HesabActionHistory.HesabActionHistory_kol = Convert.ToInt64(kolPK);
            MainDB.HesabActionHistory.HesabActionHistory_moeen = Convert.ToInt64(moeenPK);
            MainDB.HesabActionHistory.HesabActionHistory_tafsili1 = Convert.ToInt64(tafsili1PK);
            MainDB.HesabActionHistory.Insert(Public.PublicVars.publicConString);
        }
        void DontSelect(int row)
        {
            MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userPK = " + Public.PublicVars.userPK + " and sanadPK = " + grid1["code", row].Tag?.ToString() + " and source = 'cytarotafsili2' and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK);
        }
        void GetSumOfSelectedItems()
        {
            var colorBed = 0.0;
            var colorBes = 0.0;
            for (int a = 0; a < grid1.Rows.Count; a++)
            {
                if (grid1.Rows[a].DefaultCellStyle.BackColor == Color.Yellow)
                {
                    colorBed = colorBed + Convert.ToDouble(grid1["bedehkar", a].Tag);
                    colorBes = colorBes + Convert.ToDouble(grid1["bestankar", a].Tag);
                }
            }
            label16.Text = Public.Class1.money(colorBed.ToString());
            label14.Text = Public.Class1.money(colorBes.ToString());

            var mandeh = colorBes - colorBed;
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
        void CalcTotalColoredSum()
        {
            try
            {
                double totalBed = 0;
                double totalBes = 0;
                var list = new List<int>();
                var distinctList = new List<int>();
                foreach (DataGridViewCell cell in grid1.SelectedCells)
                {
                    list.Add(cell.RowIndex);
                }

                distinctList = (from r in list select r).Distinct().ToList();

                for (int a = 0; a < distinctList.Count; a++)
                {
                    totalBed += Convert.ToDouble(grid1["bedehkar", distinctList[a]].Value);
                    totalBes += Convert.ToDouble(grid1["bestankar", distinctList[a]].Value);
                }
                TotalShow ts = new TotalShow(totalBed, totalBes);
                ts.ShowDialog();
                ts.Dispose();
            }
            catch
            {

            }
        }

        private void Kol_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");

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

            if (reportType == "makoos")
            {
                radToggleSwitch1.Value = true;

                label8.Text = "حساب تفصیلی 3";
                label10.Text = "حساب تفصیلی 4";
                label12.Visible = false;
                label11.Visible = false;
                if (tafsili3PK == 0)
                {
                    label7.Visible = false;
                    label8.Visible = false;
                    label9.Visible = false;
                    label10.Visible = false;
                    panel3.Height = 45;
                }
            }

            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            doChangeColWidth = true;

            if (doChangeColWidth == true)
            {
                DataTable FormSizeDt = new DataTable();
                FormSizeDt = MainAction.PublicSelect("select * from formSize where fpCode = " + Public.PublicVars.fpCode + " and source = 'Tafsili2'");
                if (FormSizeDt.Rows.Count > 0)
                {
                    this.Width = Convert.ToInt16(FormSizeDt.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(FormSizeDt.Rows[0]["height"]);
                    CenterToScreen();
                }
                FormSizeDt.Dispose();
            }

            label4.Text = firstDate;
            label6.Text = secondDate;
            label7.Text = Public.Class1.GetKolCode(Convert.ToInt64(kolPK), Public.PublicVars.fpCode) + " " + Public.Class1.GetKolDescription(Convert.ToInt64(kolPK), Public.PublicVars.fpCode);
            label9.Text = Public.Class1.GetMoeenCode(Convert.ToInt64(moeenPK), Public.PublicVars.fpCode) + " " + Public.Class1.GetMoeenDescription(Convert.ToInt64(moeenPK), Convert.ToInt64(kolPK), Public.PublicVars.fpCode);
            label11.Text = Public.Class1.GetTafsili1Code(Convert.ToInt64(tafsili1PK), Public.PublicVars.fpCode) + " " + Public.Class1.GetTafsili1Description(Convert.ToInt64(tafsili1PK), Public.PublicVars.fpCode);
            if (reportType == "makoos")
            {
                if (tafsili3PK != 0)
                {
                    label7.Text = Public.Class1.GetTafsili3Code(Convert.ToInt64(tafsili3PK), Public.PublicVars.fpCode) + " " + Public.Class1.GetTafsili3Description(Convert.ToInt64(tafsili3PK), Public.PublicVars.fpCode);
                    label9.Text = Public.Class1.GetTafsili4Code(Convert.ToInt64(tafsili4PK), Public.PublicVars.fpCode) + " " + Public.Class1.GetTafsili4Description(Convert.ToInt64(tafsili4PK), Public.PublicVars.fpCode);
                }
            }
            GetInfo();
        }
        private void grid1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            GetTotalBedBes();
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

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
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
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

        void NextLevel()
        {
            if (grid1.CurrentCell == null)
            {
                return;
            }
            if (reportType == "")
            {
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select * from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kolStr + moeenStr + tafsili1Str + " and shbody.tafsili2 = " + grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString() + " and shbody.tafsili3 > 0 and shheader.date >='" + firstDate + "' and shheader.date <='" + secondDate + "'");
                if (dt.Rows.Count < 1)
                {
                    Daftar daftar = new Daftar(firstDate, secondDate, kolPK, moeenPK, tafsili1PK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), "-1", "-1", mainQuery);
                    daftar.ShowDialog();
                    daftar.Dispose();
                }
                else
                {
                    Tafsili3 tafsili3 = new Tafsili3(firstDate, secondDate, kolPK, moeenPK, tafsili1PK, grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString(), shenavarQuery, mainQuery,"", 0);
                    Tafsili3.hesabKhas = hesabKhas;
                    Tafsili3.lastHesab = lastHesab;
                    tafsili3.ShowDialog();
                    tafsili3.Dispose();
                }
                dt.Dispose();
            }
            if (reportType == "makoos")
            {
                Tafsili1 tafsili1 = new Tafsili1(firstDate, secondDate, "0", "0", shenavarQuery, mainQuery, reportType, Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), tafsili3PK, tafsili4PK);
                Tafsili1.hesabKhas = hesabKhas;
                Tafsili1.lastHesab = lastHesab;
                tafsili1.ShowDialog();
                tafsili1.Dispose();
            }
        }
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            NextLevel();
        }

        private void Tafsili2_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.F9)
            {
                toolStripButton6.PerformClick();
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode ==Keys.E && e.Control)
            {
                toolStripButton11.PerformClick();
            }
        }

        private void Tafsili2_Activated(object sender, EventArgs e)
        {
            SetColsWidth();
            if (refresh == true)
            {
                grid1.Rows.Clear();
                GetInfo();
                refresh = false;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("tafsili2code", typeof(string));
            dt.Columns.Add("description", typeof(string));
            dt.Columns.Add("mahiat", typeof(string));
            dt.Columns.Add("bedehkar", typeof(double));
            dt.Columns.Add("bestankar", typeof(double));
            dt.Columns.Add("mandeh", typeof(double));

            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (grid1.Rows[i].Visible == true)
                {
                    DataRow dr = dt.NewRow();
                    dr["tafsili2code"] = grid1["code", i].Value.ToString();
                    dr["mahiat"] = grid1["mahiat", i].Value.ToString();
                    dr["description"] = grid1["name", i].Value.ToString();
                    dr["bedehkar"] = Convert.ToDouble(grid1["bedehkar", i].Tag);
                    dr["bestankar"] = Convert.ToDouble(grid1["bestankar", i].Tag);
                    dr["mandeh"] = Convert.ToDouble(grid1["mandeh", i].Tag);
                    dt.Rows.Add(dr);
                }
            }

            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;

                if (reportType == "")
                {
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tstafsili2.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["kol"] = label7.Text.Trim();
                    report["moeen"] = label9.Text.Trim();
                    report["tafsili1"] = label11.Text.Trim();
                }

                if (reportType == "makoos")
                {
                    report.Load(Application.StartupPath + "\\print\\hesabdari\\tsMakoostafsili2.mrt");
                    report.Compile();
                    report["firstdate"] = firstDate;
                    report["seconddate"] = secondDate;
                    report["tafsili3"] = label7.Text.Trim();
                    report["tafsili4"] = label9.Text.Trim();
                }

                viewer.Report.Show(this);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            Public.Class1.ExportToExcel(grid1);
        }

        private void toolStripButton5_TextChanged(object sender, EventArgs e)
        {
            if (toolStripButton5.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
                GetTotalBedBes();
                grid1.Columns["name"].HeaderText = "شرح تفصیلی 2 (" + grid1.Rows.Count.ToString() + " خط)";
            }
            else
            {
                if (toolStripButton5.Text.Substring(toolStripButton5.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton5.Text = toolStripButton5.Text.Replace("ی", "ي");
                    toolStripButton5.Select(toolStripButton5.Text.Length, 1);
                }

                int counter = 0;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["code", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["name", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["bedehkar", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["bestankar", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["mahiat", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true || grid1["mandeh", i].Value.ToString().Contains(toolStripButton5.Text.Trim()) == true)
                    {
                        grid1.Rows[i].Visible = true;
                        counter = counter + 1;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
                GetTotalBedBes();
                grid1.Columns["name"].HeaderText = "شرح تفصیلی 2 (" + counter.ToString() + " خط)";
            }
        }

        private void toolStripButton5_Enter(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = Color.Yellow;
        }

        private void toolStripButton5_Leave(object sender, EventArgs e)
        {
            toolStripButton5.BackColor = Color.White;
        }

        private void Tafsili2_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                AsnadListDate shenavarForm = new AsnadListDate("tafsili2", Convert.ToInt64(kolPK), Convert.ToInt64(moeenPK), Convert.ToInt64(tafsili1PK), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Tag), 0, 0, reportType);
                shenavarForm.ShowDialog();
                shenavarForm.Dispose();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void Tafsili2_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from HesabActionHistory where fpCode = " + Public.PublicVars.fpCode + " and source = 'cytarotafsili2' and userPK = " + Public.PublicVars.userPK + " and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK);
            if (dt.Rows.Count > 0)
            {
                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    for (int b = 0; b < grid1.Rows.Count; b++)
                    {
                        if (dt.Rows[a]["sanadPK"].ToString() == grid1["code", b].Tag.ToString())
                        {
                            grid1.Rows[b].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                    }
                }
                GetSumOfSelectedItems();
            }
            dt.Dispose();
            grid1.Focus();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن به انجام عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
            {
                MainAction.PublicIUD("delete from hesabActionHistory where fpCode = " + Public.PublicVars.fpCode.ToString() + " and userPK = " + Public.PublicVars.userPK+ " and source = 'cytarotafsili2' and kol = " + kolPK + " and moeen = " + moeenPK + " and tafsili1 = " + tafsili1PK);
                for (int a = 0; a < grid1.Rows.Count; a++)
                {
                    grid1.Rows[a].DefaultCellStyle.BackColor = Color.White;
                    if (Convert.ToDouble(grid1["bedehkar", a].Tag) < 0)
                    {
                        grid1["bedehkar", a].Style.BackColor = Color.Red;
                    }
                    if (Convert.ToDouble(grid1["bestankar", a].Tag) < 0)
                    {
                        grid1["bestankar", a].Style.BackColor = Color.Red;
                    }
                }

                label16.Tag = "0";
                label14.Tag = "0";
                mandeh2Lbl.Tag = "0";
                label16.Text = "0";
                label14.Text = "0";
                mandeh2Lbl.Text = "0";
            }
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "mandeh")
            {
                grid1.Sort(grid1.Columns["mandehInt"], System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        private void toolStripButton5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void جمعخطوطرنگیشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CalcTotalColoredSum();
        }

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

        private void Tafsili2_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }
        void SetColsWidth()
        {
            DataTable dt = new DataTable();
            dt = Public.Class1.GetColsWidth("Tafsili2", grid1.Name);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int a = 0; a < grid1.Columns.Count; a++)
                {
                    if (grid1.Columns[a].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[a].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }
            dt.Dispose();
        }

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveColsWidth("Tafsili2", grid1);
            }
        }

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
