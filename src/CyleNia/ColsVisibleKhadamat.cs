/*
 * Stores one user's choice of which of twelve columns are visible, keyed by the current user and
 * fpCode, in the CarKhadamatColsVisible table. When the form loads, each column flag in the saved
 * row checks or unchecks the matching item in the list. Pressing the button reads the twelve check
 * states back as 0/1, replaces the saved row, writes a UsersHistory entry and closes the form. The
 * column-to-index order in ColsVisible_Load and buttonX1_Click must match the item order set in
 * InitializeComponent. If either side changes alone, flags load into or save from the wrong items.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Public.DBManagement.MainDB;
using Public;

namespace CyleNia
{
    public partial class ColsVisibleKhadamat : Form
    {
        /// <summary>
        /// Builds the twelve-item checked list and the confirm button, and wires the Load, KeyDown,
        /// FormClosing and button Click handlers.
        /// </summary>
        public ColsVisibleKhadamat()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused control does. Every key is
        /// first passed on to MainForm.MainForm.CallHotWideKey. F2 then saves as if the button were
        /// clicked, and Escape closes the form without saving.
        /// </summary>
        private void ColsVisible_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the check states from the saved row for this user and fpCode. Only Rows[0] is
        /// read, which relies on buttonX1_Click keeping a single row per key. A stored value of
        /// exactly 1 checks an item, and any other number unchecks it. For example, af = 1 checks
        /// index 2 and af = 0 unchecks it.
        /// </summary>
        private void ColsVisible_Load(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            // The user and fpCode filter here is the same key that buttonX1_Click deletes and
            // inserts under.
            table = MainAction.PublicSelect("select * from CarKhadamatColsVisible where userPK = " + Convert.ToInt64(PublicVars.userPK) + " and fpCode = " + PublicVars.fpCode);
            if (table.Rows.Count > 0)
            {
                // Each block maps one column to a fixed list index, from takhfifPrice at 0 to
                // bForooshMQuantity at 11.
                if (Convert.ToInt16(table.Rows[0]["takhfifPrice"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(0, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(0, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["totalPrice2"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(1, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(1, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["af"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(2, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(2, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["afPrice"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(3, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(3, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["totalPrice3"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(4, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(4, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["tamirkar"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(5, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(5, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["sherkatPercent"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(6, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(6, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["tamirkarPercent"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(7, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(7, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["description"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(8, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(8, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["takhfifat"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(9, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(9, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["bForooshM"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(10, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(10, CheckState.Unchecked);
                }
                if (Convert.ToInt16(table.Rows[0]["bForooshMQuantity"]) == 1)
                {
                    checkedListBox1.SetItemCheckState(11, CheckState.Checked);
                }
                else
                {
                    checkedListBox1.SetItemCheckState(11, CheckState.Unchecked);
                }
            }
            else
            {
                // A user with no saved row starts with every column shown.
                for (int i = 0; i < this.checkedListBox1.Items.Count; i++)
                {
                    this.checkedListBox1.SetItemCheckState(i, CheckState.Checked);
                }
            }
        }

        /// <summary>
        /// Moves the list selection up by one. With no selection, SelectedIndex is -1, so -2 is
        /// assigned. That throws ArgumentOutOfRangeException, and the catch then sets -1 + 1 = 0.
        /// At index 0 the first assignment sets -1, which clears the selection without throwing.
        /// </summary>
        private void ColsVisible_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.checkedListBox1.SelectedIndex = checkedListBox1.SelectedIndex - 1;
            }
            catch
            {
                this.checkedListBox1.SelectedIndex = checkedListBox1.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Turns each item into a 0/1 flag and then persists the flags. Only CheckState.Unchecked
        /// gives 0, so an Indeterminate item would be stored as 1.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int bForooshMQuantity;
            int bForooshM;
            int takhftat;
            int description;
            int af;
            int afPrice;
            int totalPrice3;
            int tamirkar;
            int sherkatPercent;
            int tamirkarPercent;
            int takhfif;
            int totalPrice2;

            // Indices 0 to 11 follow the designer's item order and the same column mapping that
            // ColsVisible_Load uses.
            if (checkedListBox1.GetItemCheckState(0) == CheckState.Unchecked)
            {
                takhfif = 0;
            }
            else
            {
                takhfif = 1;
            }
            if (checkedListBox1.GetItemCheckState(1) == CheckState.Unchecked)
            {
                totalPrice2 = 0;
            }
            else
            {
                totalPrice2 = 1;
            }
            if (checkedListBox1.GetItemCheckState(2) == CheckState.Unchecked)
            {
                af = 0;
            }
            else
            {
                af = 1;
            }
            if (checkedListBox1.GetItemCheckState(3) == CheckState.Unchecked)
            {
                afPrice = 0;
            }
            else
            {
                afPrice = 1;
            }
            if (checkedListBox1.GetItemCheckState(4) == CheckState.Unchecked)
            {
                totalPrice3 = 0;
            }
            else
            {
                totalPrice3 = 1;
            }
            if (checkedListBox1.GetItemCheckState(5) == CheckState.Unchecked)
            {
                tamirkar = 0;
            }
            else
            {
                tamirkar = 1;
            }
            if (checkedListBox1.GetItemCheckState(6) == CheckState.Unchecked)
            {
                sherkatPercent = 0;
            }
            else
            {
                sherkatPercent = 1;
            }
            if (checkedListBox1.GetItemCheckState(7) == CheckState.Unchecked)
            {
                tamirkarPercent = 0;
            }
            else
            {
                tamirkarPercent = 1;
            }
            if (checkedListBox1.GetItemCheckState(8) == CheckState.Unchecked)
            {
                description = 0;
            }
            else
            {
                description = 1;
            }
            if (checkedListBox1.GetItemCheckState(9) == CheckState.Unchecked)
            {
                takhftat = 0;
            }
            else
            {
                takhftat = 1;
            }
            if (checkedListBox1.GetItemCheckState(10) == CheckState.Unchecked)
            {
                bForooshM = 0;
            }
            else
            {
                bForooshM = 1;
            }
            if (checkedListBox1.GetItemCheckState(11) == CheckState.Unchecked)
            {
                bForooshMQuantity = 0;
            }
            else
            {
                bForooshMQuantity = 1;
            }

            // The old row is deleted before the new one is inserted, so the key keeps at most one
            // row. Without this, rows would pile up, and ColsVisible_Load would keep reading
            // whichever row comes first.
            MainAction.PublicIUD("delete from CarKhadamatColsVisible where userpk = " + Convert.ToInt64(PublicVars.userPK) + " and fpCode = " + PublicVars.fpCode);

            // Reset runs on the static UsersHistory record before its fields are assigned. Insert
            // then writes the entry through the shared connection string, tagged with the current
            // user, fpCode and the source "carColsVisibleKhadamat".
            MainDB.UsersHistory.Reset();
            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
            UsersHistory.UsersHistory_description = "تغییر ستونهایی که در فاکتور تعمیرگاه قابل مشاهده باشند ";
            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
            UsersHistory.UsersHistory_userName = PublicVars.userName;
            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
            UsersHistory.UsersHistory_source = "carColsVisibleKhadamat";
            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            UsersHistory.Insert(PublicVars.publicConString);

            // The same Reset, assign and Insert pattern writes the new settings row. The twelve
            // flags plus userPK and fpCode must line up with the columns that ColsVisible_Load
            // reads.
            MainDB.CarKhadamatColsVisible.Reset();
            CarKhadamatColsVisible.CarKhadamatColsVisible_af = af;
            CarKhadamatColsVisible.CarKhadamatColsVisible_description = description;
            CarKhadamatColsVisible.CarKhadamatColsVisible_fpCode = PublicVars.fpCode;
            CarKhadamatColsVisible.CarKhadamatColsVisible_takhfifPrice = takhfif;
            CarKhadamatColsVisible.CarKhadamatColsVisible_totalPrice2 = totalPrice2;
            CarKhadamatColsVisible.CarKhadamatColsVisible_totalPrice3 = totalPrice3;
            CarKhadamatColsVisible.CarKhadamatColsVisible_afPrice = afPrice;
            CarKhadamatColsVisible.CarKhadamatColsVisible_tamirkar = tamirkar;
            CarKhadamatColsVisible.CarKhadamatColsVisible_sherkatPercent = sherkatPercent;
            CarKhadamatColsVisible.CarKhadamatColsVisible_tamirkarPercent = tamirkarPercent;
            CarKhadamatColsVisible.CarKhadamatColsVisible_takhfifat = takhftat;
            CarKhadamatColsVisible.CarKhadamatColsVisible_userPK = Convert.ToInt64(PublicVars.userPK);
            CarKhadamatColsVisible.CarKhadamatColsVisible_bForooshM = bForooshM;
            CarKhadamatColsVisible.CarKhadamatColsVisible_bForooshMQuantity = bForooshMQuantity;
            CarKhadamatColsVisible.Insert(PublicVars.publicConString);

            // The form closes only after both inserts have been called, so changes take effect
            // when the form is next loaded.
            this.Close();
        }
    }
}
