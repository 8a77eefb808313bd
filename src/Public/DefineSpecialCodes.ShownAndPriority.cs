/*
 * Loads the stored default account codes for the current fiscal period into the form's labels, and
 * lets the user reorder the items of listBox2, writing the new order back as priority values. The
 * Shown handler picks bank1 or evbera mode from source and sets listBox1's index, which both move
 * buttons later read to choose the table they update. It then refreshes listBox2 through
 * list2_Refresh. The move buttons reshuffle dep, renumber every entry's priority from its position
 * and refresh again. The other handlers only highlight the focused text box and step focus forward
 * on Enter.
 */
namespace Public
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Public.DBManagement;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DefineSpecialCodes : Form
    {
        /// <summary>
        /// Fills the default-code labels for the current fiscal period. Only "bankus" and "evbera"
        /// are handled, so any other source value leaves the labels empty.
        /// </summary>
        private void DefineSpecialCodes_Shown(object sender, EventArgs e)
        {
            // table is replaced by whichever query runs; if source matches neither value it stays
            // empty and is never read.
            DataTable table = new DataTable();
            // Bank mode shows the four extra text boxes and their labels, which evbera mode hides.
            if (this.source == "bankus")
            {
                this.textBox2.Visible = true;
                this.textBox3.Visible = true;
                this.textBox4.Visible = true;
                this.textBox5.Visible = true;
                this.label18.Visible = true;
                this.label19.Visible = true;
                this.label20.Visible = true;
                this.label21.Visible = true;
                this.listBox1.Visible = false;
                this.panelEx1.Visible = false;
                // fpCode is concatenated into the SQL text, so only the current fiscal period's
                // defaults are fetched.
                table = MainAction.PublicSelect("select * from bank1DefCodes where fpCode = " + PublicVars.fpCode);
                // With no stored defaults the labels keep their existing Text and Tag, but the
                // list setup below still runs.
                if (table.Rows.Count >= 1)
                {
                    // Each label keeps the raw row id as a string in Tag and shows
                    // "code-description" in Text; e.g. a kol id whose code is 101 shows "101-"
                    // followed by that kol's description.
                    this.LKol.Tag = table.Rows[0]["kol"].ToString();
                    this.LKol.Text = Class1.GetKolCode(Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode);
                    this.LMoeen.Tag = table.Rows[0]["moeen"].ToString();
                    // The moeen description lookup also takes the kol id, unlike the other
                    // description lookups, which take only their own id and the period.
                    this.LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(table.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(table.Rows[0]["moeen"]), Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode);
                    this.LTafsili1.Tag = table.Rows[0]["tafsili1"].ToString();
                    this.LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(table.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(table.Rows[0]["tafsili1"]), PublicVars.fpCode);
                    this.LTafsili2.Tag = table.Rows[0]["tafsili2"].ToString();
                    this.LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(table.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(table.Rows[0]["tafsili2"]), PublicVars.fpCode);
                    this.LTafsili3.Tag = table.Rows[0]["tafsili3"].ToString();
                    this.LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(table.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(table.Rows[0]["tafsili3"]), PublicVars.fpCode);
                    this.LTafsili4.Tag = table.Rows[0]["tafsili4"].ToString();
                    this.LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(table.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(table.Rows[0]["tafsili4"]), PublicVars.fpCode);
                }
                // The hidden listBox1 still chooses the target: index 1 makes the move buttons
                // rewrite bank1 priorities, and index 0 makes them rewrite evbera.
                this.listBox1.SelectedIndex = 1;
                this.tabControl1.SelectedTab = this.tabControl1.Tabs["variable"];
                this.list2_Refresh();
                // Both modes end the same way: select the "variable" tab, rebuild listBox2 with
                // list2_Refresh, then trigger toolStripButton3 as if it were clicked.
                this.toolStripButton3.PerformClick();
            }
            if (this.source == "evbera")
            {
                // evbera mode hides the four text boxes and their labels, leaving the code labels
                // and the list.
                this.textBox2.Visible = false;
                this.textBox3.Visible = false;
                this.textBox4.Visible = false;
                this.textBox5.Visible = false;
                this.label18.Visible = false;
                this.label19.Visible = false;
                this.label20.Visible = false;
                this.label21.Visible = false;
                this.listBox1.Visible = false;
                this.panelEx1.Visible = false;
                // Ordering by pk means that when several rows exist for the period, the one with
                // the lowest pk fills the labels.
                table = MainAction.PublicSelect("select * from evberaDefCodes where fpCode = " + PublicVars.fpCode + " order by pk");
                if (table.Rows.Count >= 1)
                {
                    this.LKol.Tag = table.Rows[0]["kol"].ToString();
                    this.LKol.Text = Class1.GetKolCode(Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode);
                    this.LMoeen.Tag = table.Rows[0]["moeen"].ToString();
                    this.LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(table.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(table.Rows[0]["moeen"]), Convert.ToInt64(table.Rows[0]["kol"]), PublicVars.fpCode);
                    this.LTafsili1.Tag = table.Rows[0]["tafsili1"].ToString();
                    this.LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(table.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(table.Rows[0]["tafsili1"]), PublicVars.fpCode);
                    this.LTafsili2.Tag = table.Rows[0]["tafsili2"].ToString();
                    this.LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(table.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(table.Rows[0]["tafsili2"]), PublicVars.fpCode);
                    this.LTafsili3.Tag = table.Rows[0]["tafsili3"].ToString();
                    this.LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(table.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(table.Rows[0]["tafsili3"]), PublicVars.fpCode);
                    this.LTafsili4.Tag = table.Rows[0]["tafsili4"].ToString();
                    this.LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(table.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(table.Rows[0]["tafsili4"]), PublicVars.fpCode);
                }
                // Index 0 routes the move buttons' priority updates to the evbera table.
                this.listBox1.SelectedIndex = 0;
                this.tabControl1.SelectedTab = this.tabControl1.Tabs["variable"];
                this.list2_Refresh();
                this.toolStripButton3.PerformClick();
            }
        }

        /// <summary>
        /// The Enter and Leave handlers of these text boxes paint the focused box yellow and
        /// restore white when focus moves away.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            this.textBox3.BackColor = Color.Yellow;
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.Yellow;
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            this.textBox5.BackColor = Color.Yellow;
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
            this.textBox5.BackColor = Color.White;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            this.textBox4.BackColor = Color.White;
        }

        private void textBox3_Leave(object sender, EventArgs e)
        {
            this.textBox3.BackColor = Color.White;
        }

        /// <summary>
        /// Return moves focus along the chain textBox2, textBox3, textBox4, textBox5, nTextBox1,
        /// buttonX1; textBox2 and nTextBox1 also accept the Down arrow.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox4.Focus();
            }
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox5.Focus();
            }
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.nTextBox1.Focus();
            }
        }

        /// <summary>
        /// Moves the selected listBox2 item one place up, then stores every item's position as its
        /// priority.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Any exception ends the move without a message; priority updates already sent to the
            // database are not undone.
            try
            {
                int newIndex = 0;
                // Nothing happens with a single item or with the first item selected, since it
                // cannot move higher.
                if (this.listBox2.Items.Count != 1)
                {
                    if (this.listBox2.SelectedIndex != 0)
                    {
                        // Inserting a copy one slot earlier and then removing the original, now
                        // shifted one place later, swaps it with its upper neighbour; e.g. dep
                        // [A,B,C] with C selected (index 2) becomes [A,C,B,C] and then [A,C,B].
                        // This relies on dep and list2PK holding the same keys in listBox2's
                        // order.
                        this.dep.Insert(this.listBox2.SelectedIndex - 1, this.list2PK[this.listBox2.SelectedIndex]);
                        this.dep.RemoveAt(this.listBox2.SelectedIndex + 1);
                        if (this.listBox2.SelectedIndex != 0)
                        {
                            newIndex = this.listBox2.SelectedIndex - 1;
                        }
                        // Every row is renumbered 0..n-1 from its place in dep, so priorities end
                        // up contiguous even if they had gaps; listBox1's index picks evbera (0)
                        // or bank1 (1), and any other index writes nothing.
                        for (int i = 0; i < this.dep.Count; i++)
                        {
                            if (this.listBox1.SelectedIndex == 0)
                            {
                                MainAction.PublicIUD("update evbera set priority =  " + i + " where pk = " + this.dep[i]);
                            }
                            if (this.listBox1.SelectedIndex == 1)
                            {
                                MainAction.PublicIUD("update bank1 set priority =  " + i + " where pk = " + this.dep[i]);
                            }
                        }
                        // The list is rebuilt first and the moved item is then selected at its new
                        // index, so repeated clicks keep moving the same item.
                        this.list2_Refresh();
                        this.listBox2.SelectedIndex = newIndex;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the selected listBox2 item one place down, mirroring toolStripButton4, and stores
        /// the new order as priorities.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // As with the move-up button, a failure is swallowed and earlier updates stay in
            // place.
            try
            {
                int newIndex = 0;
                if (this.listBox2.Items.Count != 1)
                {
                    // The last item cannot move lower, so it is left where it is.
                    if (this.listBox2.SelectedIndex != (this.listBox2.Items.Count - 1))
                    {
                        // Inserting a copy two slots on and removing the original at the unchanged
                        // selected index swaps it with the next item; e.g. [A,B,C] with A selected
                        // (index 0) becomes [A,B,A,C] and then [B,A,C].
                        this.dep.Insert(this.listBox2.SelectedIndex + 2, this.list2PK[this.listBox2.SelectedIndex]);
                        if (this.listBox2.SelectedIndex == 0)
                        {
                            this.dep.RemoveAt(this.listBox2.SelectedIndex);
                        }
                        else
                        {
                            this.dep.RemoveAt(this.listBox2.SelectedIndex);
                        }
                        // The moved item now sits one place lower, and that index is reselected
                        // after the refresh.
                        newIndex = this.listBox2.SelectedIndex + 1;
                        // Same renumbering as the move-up handler: the key at dep[i] gets priority
                        // i, in the table chosen by listBox1.
                        for (int i = 0; i < this.dep.Count; i++)
                        {
                            if (this.listBox1.SelectedIndex == 0)
                            {
                                MainAction.PublicIUD("update evbera set priority =  " + i + " where pk = " + this.dep[i]);
                            }
                            if (this.listBox1.SelectedIndex == 1)
                            {
                                MainAction.PublicIUD("update bank1 set priority =  " + i + " where pk = " + this.dep[i]);
                            }
                        }
                        this.list2_Refresh();
                        this.listBox2.SelectedIndex = newIndex;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            this.nTextBox1.BackColor = Color.Yellow;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            this.nTextBox1.BackColor = Color.White;
        }

        /// <summary>
        /// nTextBox1 is the last input before buttonX1, so Return or Down hands focus to the
        /// button.
        /// </summary>
        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.buttonX1.Focus();
            }
        }

        /// <summary>
        /// textBox2 starts the focus chain and is only visible in bank mode.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.textBox2.BackColor = Color.White;
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                this.textBox3.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, not
        /// from a finalizer, then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
