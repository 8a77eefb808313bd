/*
 * Loads a saved income record into the form for editing, and fills the account grid with the
 * choices allowed by the configured default account path. GetDaramad reads the default codes for
 * fpCode and finds the shallowest level still set to zero. It lists that level's accounts under
 * the fixed parent path in grid2, and records the level in currentLevel and the parent codes in
 * the kol, moeen and tafsili fields. GetInfo reads the record picked in grid1, copies it into the
 * inputs, selects the matching rows in grid2 and grid3, and sets the source radio buttons and the
 * save buttons. GetInfo can only select an account that GetDaramad has already placed in grid2.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;
using Public;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Khazaneh
{
    public partial class Daramad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing when grid1 is empty; otherwise it expects grid1 to have a current cell,
        /// whose row supplies the record key from the pk1 column.
        /// </summary>
        private void GetInfo()
        {
            if (grid1.Rows.Count > 0)
            {
                DataTable dtGetInfo = new DataTable();
                // The record is looked up by its key and the current fpCode, so a key from another
                // fpCode returns no row.
                dtGetInfo = MainAction.PublicSelect("select * from daramad where pk = " + grid1["pk1", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + PublicVars.fpCode);
                // When no record matches, the inputs keep the values they already showed, yet the
                // code after this block still refocuses grid1 and runs the button checks.
                if (dtGetInfo.Rows.Count > 0)
                {
                    nTextBox5.Text = dtGetInfo.Rows[0]["fishCode"].ToString();
                    nTextBox4.Text = dtGetInfo.Rows[0]["description"].ToString();
                    nTextBox1.Text = dtGetInfo.Rows[0]["price"].ToString();
                    nTextBox2.Text = dtGetInfo.Rows[0]["Code"].ToString();
                    calendar1.SetDate(dtGetInfo.Rows[0]["date"].ToString());
                    // The stored time goes into the time field rather than a control, so it is
                    // kept with the record without being shown here.
                    time = dtGetInfo.Rows[0]["time"].ToString();
                    // Clearing the selection first keeps the previous record's items from staying
                    // selected when this record has none.
                    tShenavar1.UnSelectItems();
                    // Both an empty value and "0" mean no items, so in either case the control
                    // stays cleared and the value is never parsed.
                    if (dtGetInfo.Rows[0]["shenavar"].ToString() != string.Empty)
                    {
                        if (dtGetInfo.Rows[0]["shenavar"].ToString() != "0")
                        {
                            tShenavar1.SetData(Class1.MakeStringToShenavar(dtGetInfo.Rows[0]["shenavar"].ToString()));
                        }
                    }
                    // The loop does not stop at a match, so if several rows have the same trimmed
                    // pk2, the last one becomes current; with no match the current cell is left
                    // unchanged.
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        if (grid2["pk2", i].Value.ToString().Trim() == dtGetInfo.Rows[0]["daramadPK"].ToString().Trim())
                        {
                            grid2.CurrentCell = grid2.Rows[i].Cells[1];
                        }
                    }
                    // A positive daryaftPK ties the record to a receipt row, so the form is locked
                    // to radioButton1 and grid3 is disabled so the source cannot be switched to a
                    // grid3 entry.
                    if (Convert.ToInt64(dtGetInfo.Rows[0]["daryaftPK"]) > 0)
                    {
                        radioButton1.Enabled = true;
                        radioButton2.Enabled = false;
                        grid3.Enabled = false;


                        radioButton1.Checked = true;

                        // daryaftPK1 and customerPK keep the linked receipt and its customer in
                        // fields for the code that later saves the record.
                        daryaftPK1 = Convert.ToInt64(dtGetInfo.Rows[0]["daryaftPK"]);
                        DataTable dtt = new DataTable();
                        // If the receipt row is not found for this fpCode, customerPK keeps
                        // whatever value it held before this call.
                        dtt = MainAction.PublicSelect("select customerPK from daryaft where pk = " + daryaftPK1 + " and fpcode = " + PublicVars.fpCode);
                        if (dtt.Rows.Count > 0)
                        {
                            customerPK = Convert.ToInt64(dtt.Rows[0]["customerPK"]);
                        }

                        buttonX5.Select();
                    }
                    else
                    {
                        // With daryaftPK zero or negative, the record draws on a grid3 entry
                        // instead, so radioButton2 is forced on and radioButton1 can no longer be
                        // chosen.
                        radioButton1.Enabled = false;
                        radioButton2.Checked = true;
                        radioButton2.Enabled = true;
                        grid3.Enabled = true;

                        for (int i = 0; i < grid3.Rows.Count; i++)
                        {
                            // A row is chosen only when both its pk3 and its name3 equal the
                            // stored varizPK and varizName after trimming; as with grid2, the last
                            // matching row wins.
                            if (grid3["pk3", i].Value.ToString().Trim() == dtGetInfo.Rows[0]["varizPK"].ToString().Trim() && grid3["name3", i].Value.ToString().Trim() == dtGetInfo.Rows[0]["varizName"].ToString().Trim())
                            {
                                grid3.CurrentCell = grid3.Rows[i].Cells[0];
                            }
                        }
                    }
                }
                grid1.Focus();
                grid1.Select();

                // Both buttons are enabled before the permission check, so they stay enabled when
                // no previous-date rule exists or when the check throws.
                buttonX1.Enabled = true;
                toolStripButton2.Enabled = true;
                // Any exception inside this block is swallowed, and the buttons then keep the
                // enabled state set just above.
                try
                {
                    DataTable dt = new DataTable();
                    // An empty PrevDateUsers result for this fpCode means no previous-date
                    // restriction is configured, so editing stays allowed.
                    dt = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode);
                    if (dt.Rows.Count == 0)
                    {
                        buttonX1.Enabled = true;
                        toolStripButton2.Enabled = true;
                    }
                    else
                    {
                        // The calendar holds a Shamsi date, which is converted to Gregorian before
                        // it is checked against the current user's permission; a refusal disables
                        // both save actions for this record.
                        if (!Class1.UsrtCanModifyPreviousDate(Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(PublicVars.userPK)))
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
        /// Fills grid2 with the accounts of one level of the kol, moeen, tafsili1 to tafsili4
        /// chart, below the default path stored for fpCode, and records which level it is in
        /// currentLevel.
        /// </summary>
        private void GetDaramad()
        {
            // grid2 is cleared first so the rows added below start at index zero and never mix
            // with an earlier fill.
            grid2.Rows.Clear();
            DataTable dtDaramad = new DataTable();
            // Only the first row of the defaults table is read.
            dtDaramad = MainAction.PublicSelect("select * from sayerDaramadhaDefCodes where fpCode = " + PublicVars.fpCode);
            if (dtDaramad.Rows.Count > 0)
            {

                #region Set DarajatForoosh

                // The six checks run from the deepest level to the shallowest, and each match
                // overrides the one before it, so the shallowest zero code decides firstStep. For
                // example, kol=5, moeen=12 and every tafsili 0 passes through tafsili4, tafsili3
                // and tafsili2 and ends at "tafsili1", with moeen=12 and kol=5 kept.
                if (Convert.ToInt64(dtDaramad.Rows[0]["tafsili4"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    // Every block resets all six fields before copying only the codes above its
                    // zero level, so deeper codes set by an earlier block do not remain.
                    firstStep = "tafsili4";
                    tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili3"]);
                    tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili2"]);
                    tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dtDaramad.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dtDaramad.Rows[0]["kol"]);
                }
                if (Convert.ToInt64(dtDaramad.Rows[0]["tafsili3"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili3";
                    tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili2"]);
                    tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dtDaramad.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dtDaramad.Rows[0]["kol"]);
                }
                if (Convert.ToInt64(dtDaramad.Rows[0]["tafsili2"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili2";
                    tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["tafsili1"]);
                    moeen = Convert.ToInt64(dtDaramad.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dtDaramad.Rows[0]["kol"]);
                }
                if (Convert.ToInt64(dtDaramad.Rows[0]["tafsili1"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "tafsili1";
                    moeen = Convert.ToInt64(dtDaramad.Rows[0]["moeen"]);
                    kol = Convert.ToInt64(dtDaramad.Rows[0]["kol"]);
                }
                if (Convert.ToInt64(dtDaramad.Rows[0]["moeen"]) == 0)
                {
                    kol = 0;
                    moeen = 0;
                    tafsili1 = 0;
                    tafsili2 = 0;
                    tafsili3 = 0;
                    tafsili4 = 0;
                    firstStep = "moeen";
                    kol = Convert.ToInt64(dtDaramad.Rows[0]["kol"]);
                }
                // Unlike the blocks above, this one does not reset the fields; the kol branch
                // below sets kol itself as it fills the grid. When all six codes are nonzero, no
                // block assigns firstStep, so it keeps the value it held before this call.
                if (Convert.ToInt64(dtDaramad.Rows[0]["kol"]) == 0)
                {
                    firstStep = "kol";
                }

                #endregion
            }

            #region fill Grid2

            #region kol
            // Each branch below fills grid2 with pk, code and name for its level, plus the full
            // path: parent codes taken from the defaults row, the row's own pk at its level, and
            // "0" for every deeper level.
            if (firstStep == "kol")
            {
                // currentLevel runs from 1 for kol through 2 for moeen and 3 to 6 for tafsili1 to
                // tafsili4.
                currentLevel = 1;
                DataTable dtkol = new DataTable();
                dtkol = MainAction.PublicSelect("select * from kol where fpCode = " + PublicVars.fpCode + " order by name");
                if (dtkol.Rows.Count > 0)
                {
                    // All the rows are added in one call, and the loop then fills row i from
                    // result row i, which lines up because grid2 was cleared.
                    grid2.Rows.Add(dtkol.Rows.Count);
                    for (int i = 0; i < dtkol.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dtkol.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dtkol.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dtkol.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtkol.Rows[i]["pk"].ToString();
                        grid2["moeen2", i].Value = "0";
                        grid2["tafsili1_2", i].Value = "0";
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                        // After the loop, kol holds the pk of the last listed account, which is
                        // the last one in name order.
                        kol = Convert.ToInt64(dtkol.Rows[i]["pk"]);
                    }
                }
            }
            #endregion

            #region moeen
            if (firstStep == "moeen")
            {
                currentLevel = 2;
                DataTable dtmoeen = new DataTable();
                // Only the moeen accounts under the default kol are listed, sorted by name.
                dtmoeen = MainAction.PublicSelect("select * from moeen where kolpk = " + dtDaramad.Rows[0]["kol"] + " and fpCode = " + PublicVars.fpCode + " order by name");
                if (dtmoeen.Rows.Count > 0)
                {
                    grid2.Rows.Add(dtmoeen.Rows.Count);
                    for (int i = 0; i < dtmoeen.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dtmoeen.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dtmoeen.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dtmoeen.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtDaramad.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dtmoeen.Rows[i]["pk"].ToString();
                        grid2["tafsili1_2", i].Value = "0";
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }
            #endregion

            #region tafsili1
            if (firstStep == "tafsili1")
            {
                currentLevel = 3;
                DataTable dttafsili1 = new DataTable();
                // tafsili1 accounts are reached through the tafsili1related link table for the
                // default moeen, and only the tafsili1 table is filtered by fpCode.
                dttafsili1 = MainAction.PublicSelect("select tafsili1.* from tafsili1related inner join tafsili1 on tafsili1Related.tafsili1PK = tafsili1.pk where tafsili1Related.moeenpk = " + dtDaramad.Rows[0]["moeen"] + " and tafsili1.fpCode = " + PublicVars.fpCode + " order by name");
                if (dttafsili1.Rows.Count > 0)
                {
                    grid2.Rows.Add(dttafsili1.Rows.Count);
                    for (int i = 0; i < dttafsili1.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dttafsili1.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dttafsili1.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dttafsili1.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtDaramad.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dtDaramad.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dttafsili1.Rows[i]["pk"].ToString();
                        grid2["tafsili2_2", i].Value = "0";
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }
            #endregion

            #region tafsili2
            if (firstStep == "tafsili2")
            {
                currentLevel = 4;
                DataTable dttafsili2 = new DataTable();
                // The same link-table pattern lists the tafsili2 accounts tied to the default
                // tafsili1.
                dttafsili2 = MainAction.PublicSelect("select tafsili2.* from tafsili2related inner join tafsili2 on tafsili2Related.tafsili2PK = tafsili2.pk where tafsili2Related.tafsili1PK = " + dtDaramad.Rows[0]["tafsili1"] + " and tafsili2.fpCode = " + PublicVars.fpCode + " order by name");
                if (dttafsili2.Rows.Count > 0)
                {
                    grid2.Rows.Add(dttafsili2.Rows.Count);
                    for (int i = 0; i < dttafsili2.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dttafsili2.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dttafsili2.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dttafsili2.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtDaramad.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dtDaramad.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dtDaramad.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dttafsili2.Rows[i]["pk"].ToString();
                        grid2["tafsili3_2", i].Value = "0";
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }
            #endregion

            #region tafsili3
            if (firstStep == "tafsili3")
            {
                currentLevel = 5;
                DataTable dt = new DataTable();
                // The tafsili3 accounts linked to the default tafsili2 are listed the same way,
                // with kol through tafsili2 copied from the defaults row.
                dt = MainAction.PublicSelect("select tafsili3.* from tafsili3related inner join tafsili3 on tafsili3Related.tafsili3PK = tafsili3.pk where tafsili3Related.tafsili2PK = " + dtDaramad.Rows[0]["tafsili2"] + " and tafsili3.fpCode = " + PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid2.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dt.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dt.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dt.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtDaramad.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dtDaramad.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dtDaramad.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dtDaramad.Rows[0]["tafsili2"].ToString();
                        grid2["tafsili3_2", i].Value = dt.Rows[i]["pk"].ToString();
                        grid2["tafsili4_2", i].Value = "0";
                    }
                }
            }
            #endregion

            #region tafsili4
            if (firstStep == "tafsili4")
            {
                currentLevel = 6;
                DataTable dtTafsili4 = new DataTable();
                // At the deepest level, the tafsili4 accounts linked to the default tafsili3 are
                // listed, so every path column except tafsili4_2 comes from the defaults row.
                dtTafsili4 = MainAction.PublicSelect("select tafsili4.* from tafsili4related inner join tafsili4 on tafsili4Related.tafsili4PK = tafsili4.pk where tafsili4Related.tafsili3PK = " + dtDaramad.Rows[0]["tafsili3"] + " and tafsili4.fpCode = " + PublicVars.fpCode + " order by name");
                if (dtTafsili4.Rows.Count > 0)
                {
                    grid2.Rows.Add(dtTafsili4.Rows.Count);
                    for (int i = 0; i < dtTafsili4.Rows.Count; i++)
                    {
                        grid2["pk2", i].Value = dtTafsili4.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = dtTafsili4.Rows[i]["code"].ToString();
                        grid2["name2", i].Value = dtTafsili4.Rows[i]["name"].ToString();
                        grid2["kol2", i].Value = dtDaramad.Rows[0]["kol"].ToString();
                        grid2["moeen2", i].Value = dtDaramad.Rows[0]["moeen"].ToString();
                        grid2["tafsili1_2", i].Value = dtDaramad.Rows[0]["tafsili1"].ToString();
                        grid2["tafsili2_2", i].Value = dtDaramad.Rows[0]["tafsili2"].ToString();
                        grid2["tafsili3_2", i].Value = dtDaramad.Rows[0]["tafsili3"].ToString();
                        // The account's own pk fills the last path column, so every grid2 row
                        // carries a complete six-level path.
                        grid2["tafsili4_2", i].Value = dtTafsili4.Rows[i]["pk"].ToString();
                    }
                }
            }
            #endregion

            #endregion

        }
    }
}
