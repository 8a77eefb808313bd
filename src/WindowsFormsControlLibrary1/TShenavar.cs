/*
 * A check-list picker that loads named items from several database tables into one grouped grid,
 * lets the user tick items, and hands the ticked set back as a DataTable. The Load handler fills a
 * private table with four columns (groupFarsi, groupEnglish, name, pk) and binds it to the grid,
 * which the designer groups by groupFarsi. The public Set, UnSet and GetData methods all find rows
 * by the pair of groupEnglish text and pk text, so callers must use the same group keys that Load
 * writes. GetData's output has group and pk columns that SetData reads, so a saved selection can
 * be restored after Load has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Telerik.WinControls.UI;

namespace WindowsFormsControlLibrary1
{
    public partial class TShenavar : UserControl
    {
       
        public TShenavar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the rows built in Load before they are bound to the grid; every row gets a display
        /// group, a group key, a display name and an Int64 pk.
        /// </summary>
        private DataTable tRet = new DataTable();
        /// <summary>
        /// Reads each source table in a fixed order, adding one row per record under that source's
        /// group labels, then binds the combined table. Nothing is loaded, and the grid stays
        /// empty, when the lock check fails.
        /// </summary>
        private void TShenavar_Load(object sender, EventArgs e)
        {
            // Loading runs when there is no lock, or when the second lock level check passes.
            if (PublicVars.hasLock == false || Class1.DetermineLockLevel(2)) //سطح قفل دوم
            {
                tRet.Columns.Add("groupFarsi", typeof(string));
                tRet.Columns.Add("groupEnglish", typeof(string));
                tRet.Columns.Add("name", typeof(string));
                tRet.Columns.Add("pk", typeof(Int64));

                DataTable Dt = new DataTable();
                // All queries filter by the current fpCode, so only records of that code appear.
                Dt = MainAction.PublicSelect("select pk,haname,hafamily,honame from contacts where (type = 'customer' or type = 'shoraka')and fpCode = " + PublicVars.fpCode + " order by hafamily,haname,honame");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "اشخاص";
                        R["groupEnglish"] = "ashkhas";
                        // The three name parts are joined family first with single spaces and then
                        // trimmed; for example family "A", name "B" and an empty honame give "A
                        // B". An empty middle part leaves a double space inside, since Trim only
                        // touches the ends.
                        R["name"] = (Dt.Rows[i]["hafamily"] + " " + Dt.Rows[i]["haname"] + " " + Dt.Rows[i]["honame"]).ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                Dt = MainAction.PublicSelect("select * from costCenter where fpCode = " + PublicVars.fpCode + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "مرکز هزینه";
                        R["groupEnglish"] = "costCenter";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                Dt = MainAction.PublicSelect("select * from daramadCenter where fpCode = " + PublicVars.fpCode + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "مرکز درآمد";
                        R["groupEnglish"] = "daramadCenter";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                Dt = MainAction.PublicSelect("select * from project where fpCode = " + PublicVars.fpCode + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "پروژه";
                        R["groupEnglish"] = "project";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                Dt = MainAction.PublicSelect("select * from evbera where fpCode = " + PublicVars.fpCode + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "صندوق";
                        R["groupEnglish"] = "evbera";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                var q = string.Empty;
                // When this check is true, q stays empty and every bank of the current fpCode is
                // listed; otherwise q limits the rows to the user's allowed bank pks.
                if (Class1.UserHasBankAccess_NobodyHasAccessDefault()) //=> یعنی همه دسترضی دارند
                {
                    //empty
                }
                else
                {
                    var BankPks = new ArrayList();
                    BankPks = Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));
                    // With one allowed bank this adds "and pk = N". With several, for example pks
                    // 3 and 7, it builds " and ( pk = 3 or pk = 7)". With none it matches no bank.
                    if (BankPks.Count == 0)
                        q = " and 1 = 0";
                    else if (BankPks.Count == 1) //اگر فقط یک بانک داشت یعنی فقط دسترسی به یک عدد بانک دارد
                        q = " and pk = " + BankPks[0];
                    else //اگر بسش از یک بانک داشت
                    {
                        q = " and (";
                        for (var Bi = 0; Bi < BankPks.Count; Bi++)
                        {
                            if (Bi == 0)
                                q += " pk = " + BankPks[Bi];
                            else
                                q += " or pk = " + BankPks[Bi];
                        }

                        q += ")";
                    }
                }

                // q starts with " and" or is empty, so it slots between the fpCode filter and the
                // order clause.
                Dt = MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode + " " + q + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "بانک";
                        R["groupEnglish"] = "bank";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                Dt = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode + " order by name");
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        var R = tRet.NewRow();
                        R["groupFarsi"] = "انبار";
                        R["groupEnglish"] = "anbar";
                        R["name"] = Dt.Rows[i]["name"].ToString().Trim();
                        R["pk"] = Convert.ToInt64(Dt.Rows[i]["pk"]);
                        tRet.Rows.Add(R);
                    }
                }

                // در زیر تفصیل های نواری
                Dt = MainAction.PublicSelect("select * from tafsiliShenavarheader where fpCode = " + PublicVars.fpCode +
                                             " order by name");
                // Each header record becomes its own group, and its body records become the items
                // under it, queried one header at a time by headerpk.
                if (Dt.Rows.Count < 1)
                {
                }
                else
                {
                    var bodyDt = new DataTable();
                    for (var i = 0; i < Dt.Rows.Count; i++)
                    {
                        bodyDt = MainAction.PublicSelect("select * from tafsiliShenavarBody where fpCode = " + PublicVars.fpCode +
                                                         " and headerpk = " + Dt.Rows[i]["pk"] + " order by name");
                        for (var j = 0; j < bodyDt.Rows.Count; j++)
                        {
                            var R = tRet.NewRow();
                            R["groupFarsi"] = Dt.Rows[i]["name"].ToString();
                            // For these groups the header name serves as both display group and
                            // group key, so callers select or clear them by that name rather than
                            // by a fixed key.
                            R["groupEnglish"] = Dt.Rows[i]["name"];
                            R["name"] = bodyDt.Rows[j]["name"].ToString().Trim();
                            R["pk"] = Convert.ToInt64(bodyDt.Rows[j]["pk"]);
                            tRet.Rows.Add(R);
                        }
                    }

                    bodyDt.Dispose();
                }

                // The grid reads its rows from tRet from here on; the Set, UnSet and Get methods
                // work only on the grid rows.
                grid1.DataSource = tRet;
                Dt.Dispose();
                tRet.Dispose();
            }
        }

        /// <summary>
        /// Ticks every grid row whose group key equals element[0] and whose pk text equals
        /// element[1] of any entry. Each entry needs at least two strings, and matching is exact
        /// and case-sensitive.
        /// </summary>
        public void SetManual(List<string[]> elements)
        {
            if (elements.Count > 0)
            {
                for (var i = 0; i < elements.Count; i++)
                for (var j = 0; j < grid1.Rows.Count; j++)
                    if (elements[i][0] == grid1.Rows[j].Cells["groupEnglish"].Value.ToString())
                        if (elements[i][1] == grid1.Rows[j].Cells["pk"].Value.ToString())
                            grid1.Rows[j].Cells["tik"].Value = true;
            }
        }

        /// <summary>
        /// Same matching as SetManual, but clears the tick instead.
        /// </summary>
        public void UnSetManual(List<string[]> elements)
        {
            if (elements.Count > 0)
            {
                for (var i = 0; i < elements.Count; i++)
                for (var j = 0; j < grid1.Rows.Count; j++)
                    if (elements[i][0] == grid1.Rows[j].Cells["groupEnglish"].Value.ToString())
                        if (elements[i][1] == grid1.Rows[j].Cells["pk"].Value.ToString())
                            grid1.Rows[j].Cells["tik"].Value = false;
            }
        }


        /// <summary>
        /// Clears the tick on every row whose group key equals groupName exactly; an empty name
        /// does nothing.
        /// </summary>
        public void UnSetGroupManual(string groupName)
        {
            if (groupName != string.Empty)
                for (var i = 0; i < grid1.Rows.Count; i++)
                    if (groupName == grid1.Rows[i].Cells["groupEnglish"].Value.ToString())
                        grid1.Rows[i].Cells["tik"].Value = false;
        }

        /// <summary>
        /// Reuses the clear-all toolbar handler so it behaves exactly like that button.
        /// </summary>
        public void UnSelectItems()
        {
            toolStripButton7.PerformClick();
        }

        /// <summary>
        /// Expects a table with "group" and "pk" columns, such as one returned by GetData, and
        /// ticks the matching rows.
        /// </summary>
        public void SetData(DataTable shenavar)
        {
            for (var i = 0; i < shenavar.Rows.Count; i++)
            {
                for (var j = 0; j < grid1.Rows.Count; j++)
                {
                    if (shenavar.Rows[i]["group"].ToString() == grid1.Rows[j].Cells["groupEnglish"].Value.ToString() &&
                        shenavar.Rows[i]["pk"].ToString() == grid1.Rows[j].Cells["pk"].Value.ToString())
                    {
                        grid1.Rows[j].Cells["tik"].Value = true;
                        // Stops at the first match for this input row, so only one grid row is
                        // ticked per input row.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Compares the group key with the enum name, ignoring case, and clears the tick on each
        /// matching row.
        /// </summary>
        public void UnTikaShenavarGroupItems(Class1.ShenavarGroups group)
        {
            for (var i = grid1.Rows.Count - 1; i >= 0; i--)
            {
                if (grid1.Rows[i].Cells["groupEnglish"].Value.ToString().ToLower() == group.ToString().ToLower())
                {
                    grid1.Rows[i].Cells["tik"].Value = false;
                }
            }
        }

        /// <summary>
        /// Builds a fresh table holding only ticked rows, with the group key in "group" alongside
        /// the display group, name and pk.
        /// </summary>
        public DataTable GetData()
        {
            var Ret = new DataTable();
            Ret.Columns.Add("group", typeof(string));
            Ret.Columns.Add("groupFarsi", typeof(string));
            Ret.Columns.Add("name", typeof(string));
            Ret.Columns.Add("pk", typeof(Int64));

            var Dt = new DataTable();
            for (var i = 0; i < grid1.Rows.Count; i++)
            {
                // Walks all grid rows, including rows hidden by the search box, so hidden ticked
                // rows are returned too.
                if (Convert.ToBoolean(grid1.Rows[i].Cells["tik"].Value))
                {
                    var R = Ret.NewRow();
                    R["group"] = grid1.Rows[i].Cells["groupEnglish"].Value.ToString();
                    R["groupFarsi"] = grid1.Rows[i].Cells["groupFarsi"].Value.ToString();
                    R["name"] = grid1.Rows[i].Cells["name"].Value.ToString();
                    R["pk"] = grid1.Rows[i].Cells["pk"].Value.ToString();
                    Ret.Rows.Add(R);
                }
            }

            return Ret;
        }


        /// <summary>
        /// Space flips the tick on the current row, then moves the current row down one so repeated
        /// presses tick rows in order.
        /// </summary>
        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        if (!Convert.ToBoolean(grid1.Rows[grid1.CurrentRow.Index].Cells["tik"].Value))
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = true;
                        else
                            grid1.Rows[grid1.CurrentCell.RowIndex].Cells["tik"].Value = false;
                        try
                        {
                            // On the last row the current row stays put; any error while moving is
                            // ignored, while errors in the toggle itself are shown in a message
                            // box.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentCell.RowIndex];
                            else
                                grid1.CurrentRow = grid1.Rows[grid1.CurrentCell.RowIndex + 1];
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Ticks every grid row, hidden ones included.
            for (var i = 0; i < grid1.Rows.Count; i++) grid1.Rows[i].Cells["tik"].Value = true;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Clears the tick on every grid row, hidden ones included.
            for (var i = 0; i < grid1.Rows.Count; i++) grid1.Rows[i].Cells["tik"].Value = false;
        }

        /// <summary>
        /// Filters the grid by the typed text: empty text shows every row, otherwise a row is shown
        /// only if its name contains the trimmed text, matched case-sensitively.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                for (var i = 0; i < grid1.Rows.Count; i++)
                    grid1.Rows[i].IsVisible = true;
            }
            else
            {
                // When the last character typed is ی, every ی in the text is replaced by ي, and
                // the caret moves to the end. Setting Text raises this handler again, but the text
                // then no longer ends in ی, so it runs the filter just once more.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }

                for (var i = 0; i < grid1.Rows.Count; i++)
                    if (grid1.Rows[i].Cells["name"].Value.ToString().Contains(textBox1.Text.Trim()))
                        grid1.Rows[i].IsVisible = true;
                    else
                        grid1.Rows[i].IsVisible = false;
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void grid1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the name column 70 pixels narrower than the grid; at the default width of 266
            // it becomes 196.
            grid1.Columns["name"].Width = grid1.Width - 70;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Ends any pending cell edit first so a tick still being edited is counted before
            // GetData reads the rows, then shows the ticked items in a modal dialog.
            grid1.EndEdit();
            ShenavarElements F = new ShenavarElements(GetData());
            F.ShowDialog();
            F.Dispose();
        }
    }
}
