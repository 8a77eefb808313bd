/*
 * Loads one header record from shheader and its shBody rows into grid1, lets grid2 step through a
 * filtered list of headers, deletes the header selected in grid2, and maps keys to toolbar
 * actions. Navigation in grid2 copies the row's hesabdaricode into nTextBox1 and then calls
 * getInfo, which reads that box, so the text must be set before the load. The form fields status,
 * query, isLoadingSanad, dontDoAnything, shenavarTbl, imageTbl and firstSanadCode are shared with
 * the rest of the form class. The list menu items store their SQL in query, and the delete paths
 * reuse it to refresh grid2 with the same filter.
 */
#region using

using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Public;
using Telerik.WinControls;
using MainForm;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using Stimulsoft.Report;

#endregion

namespace Hesabdari
{
    public partial class SanadHesabdari : Form
    {
        #region functions

        /// <summary>
        /// Resets the form to browsing grid2: grid1 is emptied, and status becomes empty rather
        /// than "new", so Enter in nTextBox1 will load a record again.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            grid2.Enabled = true;
            grid2.Focus();
            grid2.Select();

            grid1.Rows.Clear();
            status = String.Empty;
            buttonX1.Visible = false;
            buttonX3.Visible = false;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Public.Class1 cs = new Public.Class1();
            // Only fills the box with the value Class1.maxNumber returns for the code column of
            // shheader within the current fpCode; nothing is loaded or saved here.
            nTextBox1.Text = cs.maxNumber("code", "shheader", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            // The box is yellow while focused and goes back to white in its Leave handler, so the
            // active field stands out.
            nTextBox1.BackColor = Color.Yellow;

        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Same yellow-on-Enter, white-on-Leave pairing as nTextBox1.
            textBox1.BackColor = Color.Yellow;

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;

        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }

        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; these KeyPress handlers move focus along nTextBox1 to
            // comboBox1, and textBox1 to calendar2 to grid1.
            if (e.KeyChar == '\r')
            {
                comboBox1.Focus();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                calendar2.Focus();
            }
        }

        private void calendar2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                grid1.Focus();
            }
        }

        /// <summary>
        /// Fills the header fields and grid1 for the code typed in nTextBox1, turning stored pks
        /// into display codes one lookup at a time. Callers set nTextBox1.Text first and set status
        /// to "edit" afterwards. An empty box only clears the grid. A code with no matching header
        /// also leaves the grid empty, but totals and button state are still recomputed.
        /// </summary>
        private void getInfo()
        {
           

            try
            {
                // Stays true while the grid is being filled; both the normal path and the inner
                // catch set it back to false.
                isLoadingSanad = true;


                try
                {
                    dontDoAnything = true;

                    // Both are emptied before any query, so nothing from the previously shown
                    // record survives, even when the lookup below finds no header.
                    deletedRows.Clear();
                    grid1.Rows.Clear();
                    DataTable dt = new DataTable();
                    if (nTextBox1.SimpleText != string.Empty)
                    {
                        // Convert.ToInt64 throws on non-numeric text, which lands in the inner
                        // catch that clears the loading flags.
                        dt = DBManagement.MainAction.PublicSelect("select * from shheader where fpCode = " + Public.PublicVars.fpCode + " and code = " + Convert.ToInt64(nTextBox1.SimpleText));
                        // No header: the header fields keep whatever they held before, and only
                        // the grid has been cleared.
                        if (dt.Rows.Count < 1)
                        {
                        }
                        else
                        {
                            // Only type 1 headers stay editable; any other type makes the number,
                            // description, date and grid read-only and hides buttonX1.
                            if (Convert.ToInt16(dt.Rows[0]["type"]) != 1)
                            {
                                nTextBox1.ReadOnly = true;
                                textBox1.ReadOnly = true;
                                calendar2.Enabled = false;
                                grid1.ReadOnly = true;
                                buttonX1.Visible = false;
                            }
                            else
                            {
                                nTextBox1.ReadOnly = false;
                                textBox1.ReadOnly = false;
                                calendar2.Enabled = true;
                                grid1.ReadOnly = false;
                                buttonX1.Visible = true;
                            }
                            // Status "0" and "1" both select index 0, "2" selects 1, "3" selects 2
                            // and "4" selects 3; any other value leaves comboBox1 where it was.
                            if (dt.Rows[0]["status"].ToString() == "0")
                            {
                                comboBox1.SelectedIndex = 0;
                            }
                            if (dt.Rows[0]["status"].ToString() == "1")
                            {
                                comboBox1.SelectedIndex = 0;
                            }
                            if (dt.Rows[0]["status"].ToString() == "2")
                            {
                                comboBox1.SelectedIndex = 1;
                            }
                            if (dt.Rows[0]["status"].ToString() == "3")
                            {
                                comboBox1.SelectedIndex = 2;
                            }
                            if (dt.Rows[0]["status"].ToString() == "4")
                            {
                                comboBox1.SelectedIndex = 3;
                            }
                            firstSanadCode = Convert.ToInt64(dt.Rows[0]["code"]);

                            // The table is cleared first and replaced only when the stored text is
                            // neither empty nor "0", so those two values leave it empty.
                            shenavarTbl.Rows.Clear();
                            if (dt.Rows[0]["shenavar"].ToString() != string.Empty)
                            {
                                if (dt.Rows[0]["shenavar"].ToString() != "0")
                                {
                                    shenavarTbl = Class1.MakeStringToShenavar(dt.Rows[0]["shenavar"].ToString());
                                }
                            }
                            // The Tags carry values that are not shown: nTextBox1.Tag holds the
                            // header pk and calendar2.Tag holds the stored time.
                            nTextBox1.Text = dt.Rows[0]["code"].ToString();
                            nTextBox1.Tag = dt.Rows[0]["pk"].ToString();
                            textBox1.Text = dt.Rows[0]["description"].ToString();
                            label11.Text = dt.Rows[0]["mabna"].ToString();
                            calendar2.SetDate(dt.Rows[0]["date"].ToString());
                            calendar2.Tag = dt.Rows[0]["time"].ToString();
                            imageTbl = Public.Class1.GetImage(Convert.ToInt64(dt.Rows[0]["pk"]), "sanadhesabdari",Public.PublicVars.fpCode);
                            string forbiddenStr = string.Empty;
                            DataTable forbiddenTable = new DataTable();
                            // Each forbiddenCoding row for the current user and fpCode becomes one
                            // condition that removes body rows matching that row's kol, moeen and
                            // four tafsili pks all at once.
                            forbiddenTable = DBManagement.MainAction.PublicSelect("select * from forbiddenCoding where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
                            // With no rows, forbiddenStr stays empty and the body query below is
                            // not filtered.
                            if (forbiddenTable.Rows.Count < 1)
                            {
                                ;
                            }
                            else
                            {
                                if (forbiddenTable.Rows.Count == 0)
                                {
                                    forbiddenStr = " and (kol <> " + forbiddenTable.Rows[0]["kolPK"] + " or moeen <> " + forbiddenTable.Rows[0]["moeenPK"] + " or tafsili1 <> " + forbiddenTable.Rows[0]["tafsili1PK"] + " or tafsili2 <> " + forbiddenTable.Rows[0]["tafsili2PK"] + " or tafsili3 <> " + forbiddenTable.Rows[0]["tafsili3PK"] + " or tafsili4 <> " + forbiddenTable.Rows[0]["tafsili4PK"] + ")";
                                }
                                else
                                {
                                    // The first row opens with " and ((" and later rows append "
                                    // and (", then one ")" closes the group; two rows A and B give
                                    // " and ((A) and (B))". A body row is kept under a group if
                                    // any one of its six pks differs.
                                    for (int i = 0; i < forbiddenTable.Rows.Count; i++)
                                    {
                                        if (i == 0)
                                        {
                                            forbiddenStr = " and ((kol <> " + forbiddenTable.Rows[i]["kolPK"] + " or moeen <> " + forbiddenTable.Rows[i]["moeenPK"] + " or tafsili1 <> " + forbiddenTable.Rows[i]["tafsili1PK"] + " or tafsili2 <> " + forbiddenTable.Rows[i]["tafsili2PK"] + " or tafsili3 <> " + forbiddenTable.Rows[i]["tafsili3PK"] + " or tafsili4 <> " + forbiddenTable.Rows[i]["tafsili4PK"] + ")";


                                        }
                                        else
                                        {
                                            forbiddenStr += " and (kol <> " + forbiddenTable.Rows[i]["kolPK"] + " or moeen <> " + forbiddenTable.Rows[i]["moeenPK"] + " or tafsili1 <> " + forbiddenTable.Rows[i]["tafsili1PK"] + " or tafsili2 <> " + forbiddenTable.Rows[i]["tafsili2PK"] + " or tafsili3 <> " + forbiddenTable.Rows[i]["tafsili3PK"] + " or tafsili4 <> " + forbiddenTable.Rows[i]["tafsili4PK"] + ")";

                                        }

                                    }
                                    forbiddenStr += ")";
                                }
                            }
                            DataTable dt2 = new DataTable();
                            // Rows come back ordered by radif and then pk, and the fragment is
                            // appended after the headerPK condition.
                            dt2 = DBManagement.MainAction.PublicSelect("select * from shBody where fpCode = " + Public.PublicVars.fpCode + " and headerPK = " + dt.Rows[0]["pk"] + " " + forbiddenStr + " order by radif,pk");

                            // Declared outside the loop, unlike the other five codes, but both
                            // branches below assign it on every row, so no value carries over.
                            long tafsili4 = 0;
                            // All rows are added in one call so grid1[column, i] exists for each
                            // i; the guard skips Add with a count of zero, which
                            // DataGridViewRowCollection rejects.
                            if (dt2.Rows.Count > 0)
                                grid1.Rows.Add(dt2.Rows.Count);
                            for (int i = 0; i < dt2.Rows.Count; i++)
                            {



                                DataTable tmp = new DataTable();
                                // Each of the six lookups turns the pk stored in the body row into
                                // that table's code, using 0 when no row matches. For example, a
                                // body kol of pk 15 whose kol row has code 1101 shows 1101, with
                                // 15 kept in the cell Tag.
                                tmp = DBManagement.MainAction.PublicSelect("select * from kol where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["kol"]);
                                long kol;
                                if (tmp.Rows.Count < 1)
                                {
                                    kol = 0;
                                }
                                else
                                {
                                    kol = Convert.ToInt64(tmp.Rows[0]["code"]);
                                }

                                DataTable tmp2 = new DataTable();
                                tmp2 = DBManagement.MainAction.PublicSelect("select * from moeen where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["moeen"]);
                                long moeen;
                                if (tmp2.Rows.Count < 1)
                                {
                                    moeen = 0;
                                }
                                else
                                {
                                    moeen = Convert.ToInt64(tmp2.Rows[0]["code"]);
                                }

                                DataTable tmp7 = new DataTable();
                                tmp7 = DBManagement.MainAction.PublicSelect("select * from tafsili1 where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["tafsili1"]);
                                long tafsili1;
                                if (tmp7.Rows.Count < 1)
                                {
                                    tafsili1 = 0;
                                }
                                else
                                {
                                    tafsili1 = Convert.ToInt64(tmp7.Rows[0]["code"]);
                                }

                                DataTable tmp3 = new DataTable();
                                tmp3 = DBManagement.MainAction.PublicSelect("select * from tafsili2 where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["tafsili2"]);
                                long tafsili2;
                                if (tmp3.Rows.Count < 1)
                                {
                                    tafsili2 = 0;
                                }
                                else
                                {
                                    tafsili2 = Convert.ToInt64(tmp3.Rows[0]["code"]);
                                }

                                DataTable tmp4 = new DataTable();
                                tmp4 = DBManagement.MainAction.PublicSelect("select * from tafsili3 where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["tafsili3"]);
                                long tafsili3;
                                if (tmp4.Rows.Count < 1)
                                {
                                    tafsili3 = 0;
                                }
                                else
                                {
                                    tafsili3 = Convert.ToInt64(tmp4.Rows[0]["code"]);
                                }

                                DataTable tmp5 = new DataTable();
                                tmp5 = DBManagement.MainAction.PublicSelect("select * from tafsili4 where fpCode = " + Public.PublicVars.fpCode + " and pk = " + dt2.Rows[i]["tafsili4"]);

                                if (tmp5.Rows.Count < 1)
                                {
                                    tafsili4 = 0;
                                }
                                else
                                {
                                    tafsili4 = Convert.ToInt64(tmp5.Rows[0]["code"]);
                                }


                                // For each account column, Value shows the code and Tag keeps the
                                // pk; Grid1_Select reads the Tag to fetch descriptions.
                                grid1["pk", i].Value = dt2.Rows[i]["PK"];

                                grid1["kol", i].Tag = dt2.Rows[i]["kol"];
                                grid1["kol", i].Value = kol;

                                grid1["moeen", i].Tag = dt2.Rows[i]["moeen"];
                                grid1["moeen", i].Value = moeen;


                                grid1["tafsili1", i].Tag = dt2.Rows[i]["tafsili1"];
                                grid1["tafsili1", i].Value = tafsili1;


                                grid1["tafsili2", i].Tag = dt2.Rows[i]["tafsili2"];
                                grid1["tafsili2", i].Value = tafsili2;


                                grid1["tafsili3", i].Tag = dt2.Rows[i]["tafsili3"];
                                grid1["tafsili3", i].Value = tafsili3;

                                grid1["tafsili4", i].Tag = dt2.Rows[i]["tafsili4"];
                                grid1["tafsili4", i].Value = tafsili4;

                                grid1["description", i].Value = dt2.Rows[i]["Description"];
                                grid1["atf", i].Value = dt2.Rows[i]["atf"];

                                // Tag keeps the raw stored amount and Value holds the text
                                // produced by Class1.money, so anything summing or saving has to
                                // choose between them.
                                grid1["bedehkar", i].Tag = dt2.Rows[i]["bedehkar"];
                                grid1["bedehkar", i].Value = Public.Class1.money(dt2.Rows[i]["bedehkar"].ToString()); ;
                                grid1["bestankar", i].Tag = dt2.Rows[i]["bestankar"];
                                grid1["bestankar", i].Value = Public.Class1.money(dt2.Rows[i]["bestankar"].ToString());
                                grid1["shenavarText", i].Value = dt2.Rows[i]["shenavar"].ToString();
                                // A body row with shenavar text is marked by an orange shenavar
                                // cell; the text itself sits in the shenavarText column.
                                if (dt2.Rows[i]["shenavar"].ToString() != string.Empty)
                                {
                                    grid1["shenavar", i].Style.BackColor = Color.Orange;
                                }

                                tmp3.Dispose();
                                tmp4.Dispose();
                                tmp5.Dispose();
                                tmp7.Dispose();
                            }
                            forbiddenTable.Dispose();

                        }
                        // This runs whenever the box had text, including the case where no header
                        // was found.
                        TotalBedBes();

                        grid2.Focus();
                        grid2.Select();

                        // Both buttons start enabled and are disabled only when PrevDateUsers has
                        // rows for this fpCode and the user check fails.
                        buttonX1.Enabled = true;
                        toolStripButton3.Enabled = true;
                        try
                        {
                            DataTable dt3 = new DataTable();
                            dt3 = DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
                            if (dt3.Rows.Count == 0)
                            {
                                buttonX1.Enabled = true;
                                toolStripButton3.Enabled = true;

                            }
                            else
                            {
                                // The Shamsi date from calendar2 is converted to Miladi before
                                // being checked with the user's pk; any exception in this block is
                                // swallowed and leaves both buttons enabled.
                                if (Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                                {
                                }
                                else
                                {
                                    buttonX1.Enabled = false;
                                    toolStripButton3.Enabled = false;
                                }

                            }
                            dt3.Dispose();
                        }
                        catch
                        {
                        }
                    }

                    dt.Dispose();
                    dontDoAnything = false;
                }
                catch
                {
                    // Even after a failure the loading flags are cleared and rows are renumbered.
                    // The loading flag and renumbering run again just below.
                    dontDoAnything = false;
                    isLoadingSanad = false;
                    SetRadif();
                }

                // After a failure, the inner catch has already cleared the flag and renumbered the
                // rows, so these run a second time.
                isLoadingSanad = false;
                SetRadif();
                selectedBedLbl.Text = "0";
                selectedBesLbl.Text = "0";
                // One is subtracted from grid1's row count; with 6 grid rows the label shows 5.
                totalBodyCountLbl.Text = "تعداد خط : " +
                                         (Convert.ToInt32(grid1.Rows.Count) - 1).ToString() + "  ";


            }
            catch
            {
            }
        }

        private void grid2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Enter and Left hand focus back to the number box. Up and Down load the current grid2
        /// row, and grid2_KeyUp also loads it on release, so one arrow press runs getInfo twice.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    nTextBox1.Focus();
                }
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    // grid2's hesabdaricode goes into nTextBox1 first because getInfo reads the
                    // code from that box.
                    nTextBox1.Text = grid2["hesabdaricode", grid2.CurrentCell.RowIndex].Value.ToString();
                    getInfo();
                    status = "edit";
                }
                if (e.KeyCode == Keys.Left)
                {
                    nTextBox1.Focus();
                }
                if (e.KeyCode == Keys.D && e.Control)
                {
                    toolStripButton3.PerformClick();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the six description labels for one grid1 row from the pks in the cell Tags; the
        /// moeen lookup also takes the kol pk. Convert.ToInt64 turns a null Tag into 0, and other
        /// failures are swallowed, leaving the labels unchanged.
        /// </summary>
        private void Grid1_Select(int rowindex)
        {
            try
            {
                LKol.Text = Class1.GetKolDescription(Convert.ToInt64(grid1["kol", rowindex].Tag), Public.PublicVars.fpCode);
                LMoeen.Text = Class1.GetMoeenDescription(Convert.ToInt64(grid1["moeen", rowindex].Tag), Convert.ToInt64(grid1["kol", rowindex].Tag), Public.PublicVars.fpCode);
                LTafsili1.Text = Class1.GetTafsili1Description(Convert.ToInt64(grid1["tafsili1", rowindex].Tag), Public.PublicVars.fpCode);
                LTafsili2.Text = Class1.GetTafsili2Description(Convert.ToInt64(grid1["tafsili2", rowindex].Tag), Public.PublicVars.fpCode);
                LTafsili3.Text = Class1.GetTafsili3Description(Convert.ToInt64(grid1["tafsili3", rowindex].Tag), Public.PublicVars.fpCode);
                LTafsili4.Text = Class1.GetTafsili4Description(Convert.ToInt64(grid1["tafsili4", rowindex].Tag), Public.PublicVars.fpCode);


                if (grid1.CurrentCell != null)
                {
                    if (grid1.Columns[grid1.CurrentCell.ColumnIndex].Name == "shenavar")
                    {
                        
                    }
                }
            }
            catch
            {
            }
        }

   
        #endregion

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Down moves to textBox1. Enter loads the typed code unless status is "new", then queries
        /// shheader again and sets status to "edit" only if that code exists; otherwise status is
        /// left as it was.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    textBox1.Focus();
                }
                if (e.KeyCode == Keys.Return)
                {
                    if (nTextBox1.Text != string.Empty)
                    {
                        if (status != "new")
                        {
                            getInfo();
                            DataTable dt = new DataTable();
                            dt = DBManagement.MainAction.PublicSelect("select pk from shheader where Code = " +
                                                                      Convert.ToInt64(nTextBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode);
                            if (dt.Rows.Count < 1)
                            {
                            }
                            else
                            {
                                status = "edit";
                            }
                            // Focus moves on whether or not the code was found.
                            comboBox1.Focus();
                            dt.Dispose();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Up move between the description box, the date and comboBox1.
            if (e.KeyCode == Keys.Down)
            {
                calendar2.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                comboBox1.Focus();
            }
        }

     
        /// <summary>
        /// Each list menu item stores its SQL in query before refreshing grid2, so later refreshes
        /// after a delete show the same filter. This one lists every header of the current fpCode
        /// ordered by code and date, joined to SanadType by type.
        /// </summary>
        private void تماماسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") ORDER BY SHHeader.code, SHHeader.date";

            grid2_Refresh(query);

        }

        private void پیشنویسدستیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same select restricted to status 2 and type 1.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.status = 2 and shheader.type = 1 ORDER BY SHHeader.code, SHHeader.date";

            grid2_Refresh(query);
        }

        private void قطعیدستیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Type 1 headers whose status is at most shLevel; with shLevel 3, statuses 0 through 3
            // are listed.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.status <= " + shLevel + " and shheader.type = 1 ORDER BY SHHeader.code, SHHeader.date";

            grid2_Refresh(query);
        }

        private void تمامسیستمیهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every header whose type is not 1.
            query = "SELECT mabna,SanadType.name AS typeName,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = " + Public.PublicVars.fpCode + ") and shheader.type <> 1 ORDER BY SHHeader.code, SHHeader.date";
            grid2_Refresh(query);
        }

        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void grid2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Any of these six navigation keys loads the row grid2 lands on after the key is
                // released.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
                {
                    nTextBox1.Text = grid2["hesabdaricode", grid2.CurrentCell.RowIndex].Value.ToString();
                    getInfo();
                    status = "edit";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the header selected in grid2 after checking the "sanadHesabdariDel" access
        /// right, the header type, that grid1 holds rows, and the user's confirmation. Every row
        /// and pk used here comes from grid2's current row, not from the record loaded in grid1.
        /// Any exception, including the missing Rows[0] when pk1 matches no header, ends in the
        /// message box below.
        /// </summary>
        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {
            try
            {
               

                if (Class1.HasAccessIUD("sanadHesabdariDel"))
                {
                    DataTable typeTbl = new DataTable();
                    typeTbl = DBManagement.MainAction.PublicSelect("select type,pk,fpCode,code,mabna,date,description from shheader where pk = " + grid2["pk1", grid2.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode);
                    // Only types "1" and "56" may be deleted here; every other type gets the
                    // message that it must be removed where it was produced.
                    if (typeTbl.Rows[0]["type"].ToString() == "1" || typeTbl.Rows[0]["type"].ToString() == "56")
                    {
                        // More than one grid1 row is required as a sign that a record has been
                        // loaded; otherwise the user is asked to pick one and nothing is deleted.
                        if (grid1.Rows.Count > 1)
                        {
                        }
                        else
                        {
                            MessageBox.Show("لطفا ابتدا سند را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (MessageBox.Show(
                                "آیا مطمئن هستید که می خواهید سند " + grid2["type", grid2.CurrentCell.RowIndex].Value?.ToString() + " به شماره " + grid2["hesabdaricode", grid2.CurrentCell.RowIndex].Value?.ToString() + " و به تاریخ " + grid2["date", grid2.CurrentCell.RowIndex].Value?.ToString() + " را حذف نمائید؟", "توجه",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information) ==
                            DialogResult.Yes)
                        {
                            #region Save History

                            // History is written before anything is removed. Its text and the
                            // rows removed both come from grid2's current row.
                            DBManagement.MainDB.UsersHistory.Reset();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف سند حسابداری به شماره " + typeTbl.Rows[0]["code"].ToString() + " و شماره مبنای " + typeTbl.Rows[0]["mabna"].ToString().Trim() + " و تاریخ " + typeTbl.Rows[0]["date"].ToString() + " و شرح " + typeTbl.Rows[0]["description"].ToString().Trim();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "sanadHesabdari";
                            DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                            #endregion

                            #region Save Sanad For Patch
                            // The header is saved through SaveDeletedSanadHesabdari while its rows
                            // still exist, because the deletes below remove them.
                            Class1.SaveDeletedSanadHesabdari(Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value),
                                   PublicVars.fpCode);
                            #endregion

                            DataTable dtBody = new DataTable();
                            // Body pks are read before shbody is deleted so each row's shenavar
                            // data can be removed with DeleteShenavarHesabdari, which receives the
                            // pk, 1 and the fpCode.
                            dtBody = DBManagement.MainAction.PublicSelect("select pk from shbody where headerPK = " + grid2["pk1", grid2.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);

                            if (dtBody.Rows.Count > 0)
                            {
                                for (int i = 0; i < dtBody.Rows.Count; i++)
                                {
                                    SodooreAsnad.DeleteShenavarHesabdari(Convert.ToInt64(dtBody.Rows[i]["pk"]), 1, PublicVars.fpCode);
                                }
                            }
                            Class1.DeleteImage(Convert.ToInt64(grid2["pk1", grid2.CurrentCell.RowIndex].Value), "sanadhesabdari",Public.PublicVars.fpCode);
                            // Images go first, then the header, then its body rows, all keyed by
                            // grid2's pk1.
                            DBManagement.MainAction.PublicIUD("delete from shheader where pk = " + grid2["pk1", grid2.CurrentCell.RowIndex].Value);
                            DBManagement.MainAction.PublicIUD("delete from shbody where headerpk = " + grid2["pk1", grid2.CurrentCell.RowIndex].Value);
                            // The refresh reuses the last list query, and the grid1 summary labels
                            // are reset because the shown record no longer exists.
                            grid2_Refresh(query);

                            totalBodyCountLbl.Text = string.Empty;
                            selectedBedLbl.Text = "0";
                            selectedBesLbl.Text = "0";

                            dtBody.Dispose();
                        }
                    }
                    else
                    {
                        MessageBox.Show("این سند از نوع سیستمی است و قابل حذف نیست و باید از منشا تولید خود حذف شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    typeTbl.Dispose();
                }
                else
                {
                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void حذفپیشرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The SHDelete dialog runs behind the "contactssimple1Del" access right, and grid2 is
            // reloaded with the current list query after it closes.
            if (Class1.HasAccessIUD("contactssimple1Del"))
            {
                SHDelete sh = new SHDelete();
                sh.ShowDialog();
                grid2_Refresh(query);
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Keeps the description labels in step with the grid1 row the keyboard moves to.
                if (grid1.CurrentCell != null)
                {
                    Grid1_Select(grid1.CurrentCell.RowIndex);
                }
            }
            catch
            {
            }
        }

        void Print(bool DirectPrint, long pk)
        {
            // Both print helpers only pass the header pk and the direct-print flag on, to
            // SHPrintPortrate here and SHPrintPortrate2 below.
            Public.Class1.SHPrintPortrate(pk, DirectPrint);
        }

        void Print2(bool DirectPrint, long pk)
        {
            Public.Class1.SHPrintPortrate2(pk, DirectPrint);
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            // The settings dialog is opened with the "hesabdari" argument and disposed once it
            // closes.
            Setting st = new Setting("hesabdari");
            st.ShowDialog();
            st.Dispose();
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PerformButtonClick raises the split button's ButtonClick event rather than its Click
            // event.
            toolStripButton3.PerformButtonClick();
        }

        private void حذفسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row deletion is delegated to toolStripButton6's Click.
            toolStripButton6.PerformClick();
        }

        private void SanadHesabdari_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key first goes to the shared hot-key handler as an int, then the local
            // shortcuts below are checked.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F10)
            {
                // F10 opens AsnadList as a modal dialog.
                AsnadList sanadlist = new AsnadList();
                sanadlist.ShowDialog();


            }

            if (e.KeyCode == Keys.Escape)
            {
                // Button2 is the default, so pressing Enter at this prompt answers No and keeps
                // the form open.
                if (MessageBox.Show("آیا مایل به خروج هستید؟", "تائیدیه خروج", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }

            }
            if (e.KeyCode == Keys.F3)
            {
                toolStripButton17.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                toolStripButton18.PerformClick();
            }
            // Insert focuses the number box before clicking toolStripButton1.
            if (e.KeyCode == Keys.Insert)
            {
                nTextBox1.Focus();
                toolStripButton1.PerformClick();
            }
            // Ctrl+P prints through Print1Btn, Ctrl+D clicks toolStripButton3 and Ctrl+E clicks
            // toolStripButton11.
            if (e.Control && e.KeyCode == Keys.P)
            {
                Print1Btn.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                toolStripButton3.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                toolStripButton11.PerformClick();
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
        }


    }
}
