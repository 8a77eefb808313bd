/*
 * Loads one saved expense record from the database into the form's editing controls and rebuilds
 * the account-picker grid so that the record's saved account path is reselected. GetInfo reads the
 * row chosen in grid1 and fills the text boxes, calendar and tShenavar1. It then calls GetHazineh,
 * which clears grid2 and fills it with the starting level that hazinehDefCodes defines, and
 * replays the saved account levels through grid2_MouseDoubleClick. GetInfo then sets the
 * payment-source controls and finally decides whether the edit buttons stay enabled for the
 * record's date. Both methods share form fields such as kol, moeen, the tafsili fields, firstStep
 * and currentLevel.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using WindowsFormsControlLibrary1;
using System.Timers;
namespace Khazaneh
{
    public partial class Hazineh : Form
    {
        /// <summary>
        /// Reads the record selected in grid1 and fills the form from it. It does nothing when
        /// grid1 has no rows.
        /// </summary>
        void GetInfo()
        {

            // The query below uses the pk1 cell of the current row, so grid1 must have a current
            // cell whenever it has rows.
            if (grid1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                // The record is looked up by its pk and also by the current fpCode, so a pk from
                // another fpCode returns no row and leaves the fields as they were.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from hazineh where pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    nTextBox5.Text = dt.Rows[0]["fishCode"].ToString();
                    nTextBox4.Text = dt.Rows[0]["description"].ToString();
                    nTextBox1.Text = dt.Rows[0]["price"].ToString();
                    nTextBox2.Text = dt.Rows[0]["Code"].ToString();
                    calendar1.SetDate(dt.Rows[0]["date"].ToString());
                    // The stored time is kept twice: in the calendar's Tag and in the time field.
                    calendar1.Tag = dt.Rows[0]["time"].ToString();
                    time = dt.Rows[0]["time"].ToString();


                    // The old selection is cleared first, so a record with an empty or "0"
                    // shenavar ends with nothing selected instead of keeping the previous record's
                    // choice.
                    tShenavar1.UnSelectItems();
                    if (dt.Rows[0]["shenavar"].ToString() != string.Empty)
                    {
                        if (dt.Rows[0]["shenavar"].ToString() != "0")
                        {
                            tShenavar1.SetData(Class1.MakeStringToShenavar(dt.Rows[0]["shenavar"].ToString()));
                        }
                    }

                    // grid2 has to be rebuilt at its starting level before the saved path is
                    // replayed, because the searches below match pk2 values of the current grid
                    // contents.
                    GetHazineh();
                    int i;
                    // The five saved levels are replayed in order: moeen, then tafsili1 through
                    // tafsili4. Each search scans grid2 as it stands after the previous handler
                    // call, so the order of these blocks matters. A level stored as "0" is
                    // skipped, and a value with no matching pk2 row leaves grid2 unchanged.
                    if (dt.Rows[0]["bedmoeen"].ToString() != "0")
                    {
                        i = 0;
                        // The loop stops at the first match, so the handler runs once and the
                        // refilled rows are not scanned.
                        for (; i < grid2.Rows.Count; i++)
                        {
                            if (grid2["pk2", i].Value.ToString().Trim() == dt.Rows[0]["bedmoeen"].ToString().Trim())
                            {
                                grid2.CurrentCell = grid2.Rows[i].Cells[1];
                                grid2_MouseDoubleClick(null, null);
                                break;
                            }
                        }
                    }

                    // Same match-and-replay step for the saved tafsili1 value. It is compared with
                    // trimmed strings, as in the moeen step.
                    if (dt.Rows[0]["bedtafsili1"].ToString() != "0")
                    {
                        i = 0;
                        for (; i < grid2.Rows.Count; i++)
                        {
                            if (grid2["pk2", i].Value.ToString().Trim() == dt.Rows[0]["bedtafsili1"].ToString().Trim())
                            {
                                grid2.CurrentCell = grid2.Rows[i].Cells[1];
                                grid2_MouseDoubleClick(null, null);
                                break;
                            }
                        }
                    }

                    // Same match-and-replay step for the saved tafsili2 value.
                    if (dt.Rows[0]["bedtafsili2"].ToString() != "0")
                    {
                        i = 0;
                        for (; i < grid2.Rows.Count; i++)
                        {
                            if (grid2["pk2", i].Value.ToString().Trim() == dt.Rows[0]["bedtafsili2"].ToString().Trim())
                            {
                                grid2.CurrentCell = grid2.Rows[i].Cells[1];
                                grid2_MouseDoubleClick(null, null);
                                break;
                            }
                        }
                    }

                    // Same match-and-replay step for the saved tafsili3 value.
                    if (dt.Rows[0]["bedtafsili3"].ToString() != "0")
                    {
                        i = 0;
                        for (; i < grid2.Rows.Count; i++)
                        {
                            if (grid2["pk2", i].Value.ToString().Trim() == dt.Rows[0]["bedtafsili3"].ToString().Trim())
                            {
                                grid2.CurrentCell = grid2.Rows[i].Cells[1];
                                grid2_MouseDoubleClick(null, null);
                                break;
                            }
                        }
                    }

                    // Same match-and-replay step for the saved tafsili4 value.
                    if (dt.Rows[0]["bedtafsili4"].ToString() != "0")
                    {
                        i = 0;
                        for (; i < grid2.Rows.Count; i++)
                        {
                            if (grid2["pk2", i].Value.ToString().Trim() == dt.Rows[0]["bedtafsili4"].ToString().Trim())
                            {
                                grid2.CurrentCell = grid2.Rows[i].Cells[1];
                                grid2_MouseDoubleClick(null, null);
                                break;
                            }
                        }
                    }

                    // A positive pardakhtPK means the expense is tied to a payment record. In that
                    // case only radioButton1 can be used and grid3 is locked. A value of 0 or less
                    // takes the else branch, where the source is picked from grid3.
                    if (Convert.ToInt64(dt.Rows[0]["pardakhtPK"]) > 0)
                    {
                        radioButton1.Enabled = true;
                        radioButton2.Enabled = false;
                        grid3.Enabled = false;
                        radioButton1.Checked = true;
                        // The same payment pk is stored in both pardakhPK1 and pardakhtPK.
                        pardakhPK1 = Convert.ToInt64(dt.Rows[0]["pardakhtPK"]);
                        pardakhtPK = Convert.ToInt64(dt.Rows[0]["pardakhtPK"]);

                        DataTable dt2 = new DataTable();
                        // customerPK is read from the linked payment row, filtered by the same
                        // fpCode. If that row is missing, customerPK keeps whatever value it
                        // already had.
                        dt2 = Public.DBManagement.MainAction.PublicSelect("select customerPK from pardakht where pk = " + pardakhPK1 + " and fpcode = " + Public.PublicVars.fpCode);
                        if (dt2.Rows.Count > 0)
                        {
                            customerPK = Convert.ToInt64(dt2.Rows[0]["customerPK"]);
                          
                        }
                        buttonX5.Select();
                    }
                    else
                    {
                        // Unlinked case: radioButton2 is checked and grid3 is enabled, so a cash
                        // box or bank can be chosen.
                        radioButton1.Enabled = false;
                        radioButton2.Checked = true;
                        radioButton2.Enabled = true;
                        grid3.Enabled = true;

                        // Without a payment link, the stored bardashtPK is matched against grid3.
                        // The row's type3 tag decides whether the pk is remembered as the old cash
                        // box ("evbera") or the old bank.
                        for (int i2 = 0; i2 < grid3.Rows.Count; i2++)
                        {
                            // The loop has no break, so if several grid3 rows share the stored pk,
                            // the last one stays the current cell. A row whose type3 tag is
                            // neither "evbera" nor "bank" is selected but sets neither old pk.
                            if (grid3["pk3", i2].Value.ToString().Trim() == dt.Rows[0]["bardashtPK"].ToString().Trim())
                            {
                                grid3.CurrentCell = grid3.Rows[i2].Cells[0];
                                if (grid3["type3", grid3.CurrentCell.RowIndex].Tag.ToString() == "evbera")
                                {
                                    oldEvberaPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                }
                                if (grid3["type3", grid3.CurrentCell.RowIndex].Tag.ToString() == "bank")
                                {
                                    oldBankPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                }
                            }
                        }
                    }
                }
                // These steps run even when the record query returned no row, so the edit buttons
                // are enabled before the date check below.
                grid1.Focus();
                grid1.Select();
                buttonX1.Enabled = true;
                toolStripButton2.Enabled = true;




                try
                {

                    DataTable dt2 = new DataTable();
                    // An empty PrevDateUsers table for this fpCode means no date restriction
                    // applies, and both buttons stay enabled.
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode);
                    if (dt2.Rows.Count == 0)
                    {
                        buttonX1.Enabled = true;
                        toolStripButton2.Enabled = true;
                    }
                    else
                    {
                        // The calendar's Shamsi date is converted to a Miladi date and checked for
                        // the current user. A false result disables both editing buttons. If the
                        // record query found no row, the calendar still holds its earlier date.
                        if (Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)) == false)
                        {
                            buttonX1.Enabled = false;
                            toolStripButton2.Enabled = false;
                        }
                    }


                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Clears grid2 and fills it with the accounts at the starting level configured in
        /// hazinehDefCodes for the current fpCode. It also sets currentLevel to 1 for kol up to 6
        /// for tafsili4, and loads the fixed parent pks into the kol, moeen and tafsili fields.
        /// </summary>
        void GetHazineh()
        {
            // Rows are cleared first because every branch below adds rows and then writes to them
            // by index starting at 0.
            grid2.Rows.Clear();
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from hazinehDefCodes where fpCode = " + Public.PublicVars.fpCode);
            // When there is no settings row, or when none of the six columns is zero, firstStep
            // keeps the value it had before.
            if (dt.Rows.Count < 1) { }
            else
            {
                // The zero checks run from the deepest level up, and each later match overwrites
                // the earlier one. So firstStep ends at the shallowest level whose column is 0.
                // Example: kol=5, moeen=12, tafsili1 through tafsili4 all 0. The checks set
                // tafsili4, then tafsili3, then tafsili2, then tafsili1 with moeen=12 and kol=5.
                // Moeen and kol are nonzero, so "tafsili1" stays.
                if (Convert.ToInt64(dt.Rows[0]["tafsili4"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili4";
                    tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                    tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                    tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                }


                // The six fields are reset before the parents are reloaded, so no value from a
                // deeper match carries over.
                if (Convert.ToInt64(dt.Rows[0]["tafsili3"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili3";
                    tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                    tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                }

                if (Convert.ToInt64(dt.Rows[0]["tafsili2"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili2";
                    tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                }

                if (Convert.ToInt64(dt.Rows[0]["tafsili1"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili1";
                    moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                }

                if (Convert.ToInt64(dt.Rows[0]["moeen"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "moeen";
                    kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                }

                // Unlike the other checks, this one does not reset the fields. A zero kol only
                // changes firstStep, and the fields keep what the earlier matches loaded.
                if (Convert.ToInt64(dt.Rows[0]["kol"]) == 0)
                {

                    firstStep = "kol";
                }

            }

            // Kol level lists every kol row for the fpCode. Each row's own pk fills both pk2 and
            // kol2, and all deeper levels are set to "0".
            if (firstStep == "kol")
            {
                currentLevel = 1;
                DataTable dt2 = new DataTable();
                dt2 = Public.DBManagement.MainAction.PublicSelect("select * from kol where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count < 1) { }
                else
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["moeen2", i].Value = "0";
                        grid2["tafsili1_2", i].Value = "0";
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                        // kol is overwritten on every pass, so it ends as the pk of the last row
                        // in name order.
                        kol = Convert.ToInt64(dt2.Rows[i]["pk"]);
                    }
                }
            }

            if (firstStep == "moeen")
            {
                currentLevel = 2;
                DataTable dt2 = new DataTable();
                // Moeen level lists the moeen rows under the configured kol. The kol2 column
                // repeats that fixed parent pk on every row.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select * from moeen where kolpk = " + dt.Rows[0]["kol"] + " and fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["tafsili1_2", i].Value = "0";
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }


            if (firstStep == "tafsili1")
            {
                currentLevel = 3;
                DataTable dt2 = new DataTable();
                // Tafsili1 rows are found through the tafsili1Related link table, by the
                // configured moeen pk. Only the tafsili1 side is filtered by fpCode.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili1.* from tafsili1related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenpk = " + dt.Rows[0]["moeen"] + " and tafsili1.fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dt.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }


            if (firstStep == "tafsili2")
            {
                currentLevel = 4;
                DataTable dt2 = new DataTable();
                // Tafsili2 rows are found through tafsili2Related, under the configured tafsili1
                // pk. The three parent columns are copied from the settings row.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili2.* from tafsili2related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1PK = " + dt.Rows[0]["tafsili1"] + " and tafsili2.fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dt.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dt.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }


            if (firstStep == "tafsili3")
            {
                currentLevel = 5;
                DataTable dt2 = new DataTable();
                // Tafsili3 rows are found through tafsili3Related, under the configured tafsili2
                // pk. Only tafsili4_2 is left at "0".
                dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili3.* from tafsili3related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk where tafsili3Related.tafsili2PK = " + dt.Rows[0]["tafsili2"] + " and tafsili3.fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dt.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dt.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dt.Rows[0]["tafsili2"].ToString();
                        grid2["tafsili3_2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }

            if (firstStep == "tafsili4")
            {
                currentLevel = 6;
                DataTable dt2 = new DataTable();
                // Tafsili4 rows are found through tafsili4Related, under the configured tafsili3
                // pk. Every ancestor column on each row holds the fixed path from the settings
                // row.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select tafsili4.* from tafsili4related inner join tafsili4 on tafsili4Related.tafsili4PK = tafsili4.pk where tafsili4Related.tafsili3PK = " + dt.Rows[0]["tafsili3"] + " and tafsili4.fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dt.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dt.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dt.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dt.Rows[0]["tafsili2"].ToString();
                        grid2["tafsili3_2", i].Value = dt.Rows[0]["tafsili3"].ToString();
                        grid2["tafsili4_2", i].Value = dt2.Rows[i]["pk"].ToString();
                    }
                }
            }
        }
}
}
