/*
 * Lists the price-list types of the current PublicVars.fpCode and lets the user add, rename or
 * delete them. listBox1 holds the names and list1PK holds the matching PK values at the same
 * indexes. Selecting an item loads its name and sets status to edit, and the new button clears the
 * name and sets status to new. buttonX1 saves according to status, and each write is preceded by a
 * Class1.HasAccessIUD check and followed by a list refresh.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace Public.PriceList
{
    public partial class PriceListType : Form
    {
        #region Main

        public PriceListType()
        {
            InitializeComponent();
        }


        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                buttonX1.Focus();

            }
        }
        #endregion

        #region Procedures
        private void list1_Refresh()
        {
            // Rebuilds listBox1 and list1PK from a fresh query sorted by name. list1PK[i] must be
            // the PK of list item i, because the other handlers turn SelectedIndex into a PK this
            // way. Items must therefore be added in this loop's order, and the list box must not
            // re-sort them.
            listBox1.Items.Clear();
            DataTable table = new DataTable();
            table = MainAction.PublicSelect("select * from PriceListType where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
            list1PK = new long[table.Rows.Count];
            for (int loopCounter = 0; loopCounter < table.Rows.Count; loopCounter++)
            {
                listBox1.Items.Add(table.Rows[loopCounter]["name"]);
                list1PK[loopCounter] = Convert.ToInt64(table.Rows[loopCounter]["PK"]);
            }
        }

        private void Depo_Load(object sender, EventArgs e)
        {
            // Appends fpName and userName to the title, loads the list and calls
            // Class1.SetLanguageToPersian.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            list1_Refresh();
            Class1.SetLanguageToPersian();
            // Clicking the new button opens the form with an empty name and status set to new.
            toolStripButton1.PerformClick();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            textBox1.Text = string.Empty;
            status = "new";
            textBox1.Focus();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            status = "edit";
        }
        string firstCode = string.Empty;
        string firstName;
        /// <summary>
        /// status holds new, edit or empty. buttonX1_Click chooses between insert and update from
        /// it, and does neither when it is empty.
        /// </summary>
        string status;
        long[] list1PK;
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable table = new DataTable();
                // When nothing is selected, SelectedIndex is -1 and list1PK[-1] throws; the catch
                // then leaves textBox1 and status unchanged.
                table = MainAction.PublicSelect("select * from PriceListType where fpCode = " + PublicVars.fpCode.ToString() + " and PK = " + list1PK[listBox1.SelectedIndex].ToString());
                textBox1.Text = table.Rows[0]["name"].ToString();

                status = "edit";
            }
            catch
            {

            }
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا نام را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
            }
            else
            {
                // After an insert, status is still new, so the edit branch below is skipped; at
                // most one branch runs per click.
                if (status == "new")
                {
                    if (Class1.HasAccessIUD("pricelisttypenew"))
                    {
                        Class1 cls = new Class1();
                        DBManagement.MainDB.PriceListType.Reset();
                        // The new row's code is whatever cls.maxNumber returns for the code column
                        // of priceListType within this fpCode.
                        DBManagement.MainDB.PriceListType.PriceListType_code = cls.maxNumber("code", "priceListType", PublicVars.fpCode, PublicVars.publicConString);
                        DBManagement.MainDB.PriceListType.PriceListType_fpCode = PublicVars.fpCode;
                        DBManagement.MainDB.PriceListType.PriceListType_name = textBox1.Text.Trim();
                        DBManagement.MainDB.PriceListType.Insert(PublicVars.publicConString);
                        list1_Refresh();

                        Class1.SuccessMessage();
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // An edit needs a selected item, because the row to update is found through
                // list1PK at the selected index.
                if (status == "edit" && listBox1.SelectedIndex != -1)
                {
                    if (Class1.HasAccessIUD("pricelisttypeedit"))
                    {
                        // The name goes as a parameter, so a name such as O'Neil is kept as typed.
                        ParamSql.Execute("update priceListType set name = @p0 where fpCode = @p1 and pk = @p2", textBox1.Text.Trim(), PublicVars.fpCode, list1PK[listBox1.SelectedIndex]);
                        list1_Refresh();
                        Class1.SuccessMessage();
                    }
                    else
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Clearing status makes a further F2 or click do nothing until the user presses
                // new or selects an item again.
                status = string.Empty;
            }
        }
        #endregion
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1)
                return;
            // The access check comes before the confirmation, so a user without delete access is
            // not asked to confirm.
            if (!Class1.HasAccessIUD("pricelisttypedel"))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید این گزینه را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The delete also matches fpCode, so it can only remove a row of the current
                // fpCode.
                MainAction.PublicIUD("delete from priceListType where fpCode = " + PublicVars.fpCode.ToString() + " and  PK = " + list1PK[listBox1.SelectedIndex].ToString());
                list1_Refresh();
                Class1.SuccessMessage();

            }

        }
        private void Depo_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so this handler sees keys before the focused control.
            // Each key goes to MainForm.MainForm.CallHotWideKey first, and then the local
            // shortcuts are checked one by one.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control == true)
            {
                toolStripButton3.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void nTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBox1.Focus();
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // textBox1 and listBox1 turn yellow while focused and white again once focus leaves.
            textBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void listBox1_Enter(object sender, EventArgs e)
        {
            listBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void listBox1_Leave(object sender, EventArgs e)
        {
            listBox1.BackColor = System.Drawing.Color.White;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = System.Drawing.Color.White;
        }

        private void listBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the list moves to textBox1 so the selected name can be edited and saved.
            if (e.KeyChar == (char)13)
            {
                textBox1.Focus();
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                listBox1.Focus();
            if (e.KeyCode == Keys.Down)
                textBox1.Focus();
            if (e.KeyCode == Keys.Insert)
                textBox1.Text = string.Empty;
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
                textBox1.Focus();
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                buttonX1.Focus();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in textBox1 moves focus to the save button instead of saving directly.
            if (e.KeyCode == Keys.Return)
                buttonX1.Focus();
        }
    }
}
