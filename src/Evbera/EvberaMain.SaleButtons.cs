/*
 * Partial form code that turns clicks on the sale buttons into PutProduct calls, searches customer
 * contacts as the user types in comboBox1, and records which text box has focus in the shared
 * focus field. It also gates two screens behind Class1.HasAccess checks, routes key presses to a
 * global hotkey call and to F2 and Escape shortcuts, and checks the rows of grid2 with
 * DataValidation. Each sale button carries its product key in its Tag, so every button handler
 * follows the same steps: check that the Tag is set, convert it to a long, and pass that long to
 * PutProduct.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Management;
using Public;

namespace Evbera
{
    public partial class EvberaMain : Form
    {
        #region click on sale button

        /// <summary>
        /// The same steps repeat for every sale button from buttonX16 to buttonX49. A null Tag and
        /// a Tag whose text is empty both mean the button has no product, and the click does
        /// nothing. Any other Tag goes through Convert.ToInt64, so its text must be an integer. For
        /// example, a Tag of "1024" becomes 1024L. A Tag of "abc" throws FormatException instead of
        /// being skipped.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            // The null check must come first, because calling ToString on a null Tag would throw
            // before the empty-text test could run.
            if (buttonX16.Tag != null)
            {
                if (buttonX16.Tag.ToString() != String.Empty)
                {
                    // PutProduct receives only the numeric key. Any other information about the
                    // product has to come from that key, not from the button.
                    PutProduct(Convert.ToInt64(buttonX16.Tag));
                }
            }
        }

        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (buttonX17.Tag != null)
            {
                if (buttonX17.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX17.Tag));
                }
            }
        }

        private void buttonX18_Click(object sender, EventArgs e)
        {
            if (buttonX18.Tag != null)
            {
                if (buttonX18.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX18.Tag));
                }
            }
        }

        private void buttonX19_Click(object sender, EventArgs e)
        {
            if (buttonX19.Tag != null)
            {
                if (buttonX19.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX19.Tag));
                }
            }
        }

        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (buttonX20.Tag != null)
            {
                if (buttonX20.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX20.Tag));
                }
            }
        }

        private void buttonX21_Click(object sender, EventArgs e)
        {
            if (buttonX21.Tag != null)
            {
                if (buttonX21.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX21.Tag));
                }
            }
        }

        private void buttonX22_Click(object sender, EventArgs e)
        {
            if (buttonX22.Tag != null)
            {
                if (buttonX22.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX22.Tag));
                }
            }
        }

        private void buttonX23_Click(object sender, EventArgs e)
        {
            if (buttonX23.Tag != null)
            {
                if (buttonX23.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX23.Tag));
                }
            }
        }

        private void buttonX24_Click(object sender, EventArgs e)
        {
            if (buttonX24.Tag != null)
            {
                if (buttonX24.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX24.Tag));
                }
            }
        }

        private void buttonX25_Click(object sender, EventArgs e)
        {
            if (buttonX25.Tag != null)
            {
                if (buttonX25.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX25.Tag));
                }
            }
        }

        private void buttonX26_Click(object sender, EventArgs e)
        {
            if (buttonX26.Tag != null)
            {
                if (buttonX26.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX26.Tag));
                }
            }
        }

        private void buttonX27_Click(object sender, EventArgs e)
        {
            if (buttonX27.Tag != null)
            {
                if (buttonX27.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX27.Tag));
                }
            }
        }

        private void buttonX28_Click(object sender, EventArgs e)
        {
            if (buttonX28.Tag != null)
            {
                if (buttonX28.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX28.Tag));
                }
            }
        }

        private void buttonX29_Click(object sender, EventArgs e)
        {
            if (buttonX29.Tag != null)
            {
                if (buttonX29.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX29.Tag));
                }
            }
        }

        private void buttonX30_Click(object sender, EventArgs e)
        {
            if (buttonX30.Tag != null)
            {
                if (buttonX30.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX30.Tag));
                }
            }
        }

        private void buttonX31_Click(object sender, EventArgs e)
        {
            if (buttonX31.Tag != null)
            {
                if (buttonX31.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX31.Tag));
                }
            }
        }

        private void buttonX32_Click(object sender, EventArgs e)
        {
            if (buttonX32.Tag != null)
            {
                if (buttonX32.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX32.Tag));
                }
            }
        }

        private void buttonX33_Click(object sender, EventArgs e)
        {
            if (buttonX33.Tag != null)
            {
                if (buttonX33.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX33.Tag));
                }
            }
        }

        private void buttonX34_Click(object sender, EventArgs e)
        {
            if (buttonX34.Tag != null)
            {
                if (buttonX34.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX34.Tag));
                }
            }
        }

        private void buttonX35_Click(object sender, EventArgs e)
        {
            if (buttonX35.Tag != null)
            {
                if (buttonX35.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX35.Tag));
                }
            }
        }

        private void buttonX36_Click(object sender, EventArgs e)
        {
            if (buttonX36.Tag != null)
            {
                if (buttonX36.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX36.Tag));
                }
            }
        }

        private void buttonX37_Click(object sender, EventArgs e)
        {
            if (buttonX37.Tag != null)
            {
                if (buttonX37.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX37.Tag));
                }
            }
        }

        private void buttonX38_Click(object sender, EventArgs e)
        {
            if (buttonX38.Tag != null)
            {
                if (buttonX38.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX38.Tag));
                }
            }
        }

        private void buttonX39_Click(object sender, EventArgs e)
        {
            if (buttonX39.Tag != null)
            {
                if (buttonX39.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX39.Tag));
                }
            }
        }

        private void buttonX40_Click(object sender, EventArgs e)
        {
            if (buttonX40.Tag != null)
            {
                if (buttonX40.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX40.Tag));
                }
            }
        }

        private void buttonX41_Click(object sender, EventArgs e)
        {
            if (buttonX41.Tag != null)
            {
                if (buttonX41.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX41.Tag));
                }
            }
        }

        private void buttonX42_Click(object sender, EventArgs e)
        {
            if (buttonX42.Tag != null)
            {
                if (buttonX42.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX42.Tag));
                }
            }
        }

        private void buttonX43_Click(object sender, EventArgs e)
        {
            if (buttonX43.Tag != null)
            {
                if (buttonX43.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX43.Tag));
                }
            }
        }

        private void buttonX44_Click(object sender, EventArgs e)
        {
            if (buttonX44.Tag != null)
            {
                if (buttonX44.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX44.Tag));
                }
            }
        }

        private void buttonX45_Click(object sender, EventArgs e)
        {
            if (buttonX45.Tag != null)
            {
                if (buttonX45.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX45.Tag));
                }
            }
        }

        /// <summary>
        /// This handler follows the same pattern as the ones above: the Tag is converted to a long
        /// and passed to PutProduct.
        /// </summary>
        private void buttonX47_Click(object sender, EventArgs e)
        {
            if (buttonX47.Tag != null)
            {
                if (buttonX47.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX47.Tag));
                }
            }
        }

        private void buttonX48_Click(object sender, EventArgs e)
        {
            if (buttonX48.Tag != null)
            {
                if (buttonX48.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX48.Tag));
                }
            }
        }

        private void buttonX49_Click(object sender, EventArgs e)
        {
            if (buttonX49.Tag != null)
            {
                if (buttonX49.Tag.ToString() != String.Empty)
                {
                    PutProduct(Convert.ToInt64(buttonX49.Tag));
                }
            }
        }

        #endregion

        #region comboContacts

        /// <summary>
        /// The yellow background on enter and the white one on leave mark the active field. The
        /// text boxes below use the same yellow highlight.
        /// </summary>
        private void comboBox1_Enter(object sender, EventArgs e)
        {
            comboBox1.BackColor = System.Drawing.Color.Yellow;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            comboBox1.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// A SelectedIndex of -1 means the text does not match a chosen list item, so it is treated
        /// as search text. Picking an existing item leaves the list as it is.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal
                // built below. For example, O'Neil becomes O''Neil.
                string searchText = comboBox1.Text.Replace("'", "''");
                // The typed text is matched as a substring of any one of the three name columns.
                // The results are limited to contacts of type customer with the current
                // PublicVars.fpCode, and sorted by family name, then name, then the third name
                // column. The fpCode value is added without quotes, so it has to form a valid SQL
                // value as written. combo1_Refresh receives the full query text.
                combo1_Refresh("select pk,code,HAName,haFamily,HOName " +
                    "from contacts where (HAName like '%"
                    + searchText + "%' or HAFamily like '%"
                    + searchText + "%' or HOName like '%"
                    + searchText + "%') and type = 'customer' and fpCode = " + PublicVars.fpCode +
                    " order by  HAFamily,HAName,HOName ");

                // Refilling the list can move the caret or select the typed text. Selecting zero
                // characters at the end of the text puts the caret back after what was typed, so
                // typing can go on.
                comboBox1.Select(comboBox1.Text.Length, 0);
            }
        }

        #endregion

        #region textBox Enter

        /// <summary>
        /// The focus field is a string shared across the form that records which input is active.
        /// This box sets it to "takhfif", and the next two set "service" and "haml". Other code can
        /// then read focus to decide where input goes.
        /// </summary>
        private void nTextBox2_Enter(object sender, EventArgs e)
        {
            nTextBox2.BackColor = System.Drawing.Color.Yellow;
            focus = "takhfif";
        }

        private void nTextBox3_Enter(object sender, EventArgs e)
        {
            nTextBox3.BackColor = System.Drawing.Color.Yellow;
            focus = "service";
        }

        private void nTextBox4_Enter(object sender, EventArgs e)
        {
            nTextBox4.BackColor = System.Drawing.Color.Yellow;
            focus = "haml";
        }

        /// <summary>
        /// This box, like nTextBox5 and nTextBox1, sets focus to "nothing" without changing its
        /// color. Code that reads focus then finds none of the three named inputs active.
        /// </summary>
        private void nTextBox6_Enter(object sender, EventArgs e)
        {
            focus = "nothing";
        }

        private void nTextBox5_Enter(object sender, EventArgs e)
        {
            focus = "nothing";
        }

        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            focus = "nothing";
        }

        #endregion

        #region toolStrip
        /// <summary>
        /// Before the contacts screen opens, Class1.HasAccess is checked against the
        /// "ContactsSimple1" key. If the check fails, a message box is shown and no window is
        /// created.
        /// </summary>
        private void buttonX71_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1") == true)
            {
                // The screen is built with the "customer" argument, the same contact type the
                // combo search filters on. Show opens it without blocking, so this form stays
                // usable while it is open.
                Dossiers.Contacts.ContactsSimple1 ContactsSimple1 = new Dossiers.Contacts.ContactsSimple1("customer");
                ContactsSimple1.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// This button uses the "evberaDefualtCustomer" access key. Unlike the contacts screen, it
        /// opens its window with ShowDialog, so this form waits until that dialog closes.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("evberaDefualtCustomer") == true)
            {
                DefualtCustomer DefualtCustomer = new DefualtCustomer();
                DefualtCustomer.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// Every key press is sent to MainForm.MainForm.CallHotWideKey as an integer key code
        /// before the local shortcuts are checked. A key can therefore trigger a global hotkey as
        /// well as F2 or Escape here.
        /// </summary>
        private void EvberaMain_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F2)
            {
                // F2 goes through buttonX72.PerformClick, so it runs the same Click handler as
                // pressing that button. PerformClick does not raise the click if the button is
                // disabled or hidden.
                buttonX72.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape asks for confirmation first, with the first button as the default and
                // right-aligned text. Only a Yes answer closes the form. No, or closing the box,
                // leaves the form open.
                if (MessageBox.Show("آیا مطمئن هستید می خواهید خارج شوید؟",
                    "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Every row of grid2 is checked, and the result is false as soon as any one row fails. The
        /// loop does not stop at the first failure, but a later valid row never sets the flag back
        /// to true. An empty grid returns true.
        /// </summary>
        bool DataValidation() //Checks Validation
        {
            bool CheckValidation = true;
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (grid2["quantity2", i].Value == null)
                    CheckValidation = false;
                else
                if (grid2["quantity2", i].Value.ToString() == string.Empty)
                    CheckValidation = false;
                else
                if (grid2["quantity2", i].Value.ToString() == "0")
                    CheckValidation = false;
                else
                if (Convert.ToDouble(grid2["quantity2", i].Value) < 0)
                    CheckValidation = false;

                // A unit price fails only when it is null or empty. Unlike the quantity, its value
                // is never parsed, so zero or negative prices pass this check. A row with quantity
                // "3" and an empty price makes the result false.
                if (grid2["uniqPrice2", i].Value == null)
                    CheckValidation = false;
                else
                if (grid2["uniqPrice2", i].Value.ToString() == string.Empty)
                    CheckValidation = false;
            }
            // Callers get one flag for the whole grid, with no row index or reason for a failure.
            return CheckValidation;
        }
    }
}
