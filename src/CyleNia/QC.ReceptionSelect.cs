/*
 * Event handlers for the QC form's reception picker and its time fields. Picking a row in grid2
 * loads that reception and checks carqc for a QC record under the current fpCode. If a record
 * exists, the form switches to "edit" and stores the record's key in qcPK1, which the delete and
 * print buttons then use. Otherwise it switches to "new" and clears the body. The time boxes
 * normalise their text when focus leaves, and the grid2 search box hides rows that do not match
 * its text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Public;
using Public.DBManagement;
using MainForm;
using Stimulsoft.Report;
using System.Net.Http;
using DevComponents.DotNetBar.Controls;
using System.Net.NetworkInformation;
using Stimulsoft.Report.Export;
using Newtonsoft.Json;

namespace CyleNia
{
    public partial class QC : Form
    {
        /// <summary>
        /// Each of these four buttons opens the same users list as a modal dialog, passing "QC".
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            UserManagement.UsersList s = new UserManagement.UsersList("QC");
            s.ShowDialog();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            UserManagement.UsersList s = new UserManagement.UsersList("QC");
            s.ShowDialog();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            UserManagement.UsersList s = new UserManagement.UsersList("QC");
            s.ShowDialog();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            UserManagement.UsersList s = new UserManagement.UsersList("QC");
            s.ShowDialog();
        }

        private void maskedTextBox9_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Normalises the box to two digits capped at 23: empty becomes "00", "45" becomes "23",
        /// and "7" becomes "07". The empty check runs first so Convert.ToInt16 sees "00" rather
        /// than an empty string, and padding runs last so a clamped value is not padded again.
        /// </summary>
        private void maskedTextBox9_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox9.Text.Trim() == string.Empty) { maskedTextBox9.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox9.Text.Trim()) > 23) { maskedTextBox9.Text = "23"; }
            if (maskedTextBox9.Text.Trim().Length == 1) { maskedTextBox9.Text = "0" + maskedTextBox9.Text.Trim(); }
        }

        private void maskedTextBox2_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox2.Text.Trim() == string.Empty) { maskedTextBox2.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox2.Text.Trim()) > 23) { maskedTextBox2.Text = "23"; }
            if (maskedTextBox2.Text.Trim().Length == 1) { maskedTextBox2.Text = "0" + maskedTextBox2.Text.Trim(); }
        }

        private void maskedTextBox4_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox4.Text.Trim() == string.Empty) { maskedTextBox4.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox4.Text.Trim()) > 23) { maskedTextBox4.Text = "23"; }
            if (maskedTextBox4.Text.Trim().Length == 1) { maskedTextBox4.Text = "0" + maskedTextBox4.Text.Trim(); }
        }

        private void maskedTextBox6_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox6.Text.Trim() == string.Empty) { maskedTextBox6.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox6.Text.Trim()) > 23) { maskedTextBox6.Text = "23"; }
            if (maskedTextBox6.Text.Trim().Length == 1) { maskedTextBox6.Text = "0" + maskedTextBox6.Text.Trim(); }
        }

        /// <summary>
        /// Same normalisation as the boxes capped at 23, but with a cap of 59, so "75" becomes "59"
        /// and "5" becomes "05".
        /// </summary>
        private void maskedTextBox8_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox8.Text.Trim() == string.Empty) { maskedTextBox8.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox8.Text.Trim()) > 59) { maskedTextBox8.Text = "59"; }
            if (maskedTextBox8.Text.Trim().Length == 1) { maskedTextBox8.Text = "0" + maskedTextBox8.Text.Trim(); }
        }

        private void maskedTextBox1_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox1.Text.Trim() == string.Empty) { maskedTextBox1.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox1.Text.Trim()) > 59) { maskedTextBox1.Text = "59"; }
            if (maskedTextBox1.Text.Trim().Length == 1) { maskedTextBox1.Text = "0" + maskedTextBox1.Text.Trim(); }
        }

        private void maskedTextBox3_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox3.Text.Trim() == string.Empty) { maskedTextBox3.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox3.Text.Trim()) > 59) { maskedTextBox3.Text = "59"; }
            if (maskedTextBox3.Text.Trim().Length == 1) { maskedTextBox3.Text = "0" + maskedTextBox3.Text.Trim(); }
        }

        private void maskedTextBox5_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox5.Text.Trim() == string.Empty) { maskedTextBox5.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox5.Text.Trim()) > 59) { maskedTextBox5.Text = "59"; }
            if (maskedTextBox5.Text.Trim().Length == 1) { maskedTextBox5.Text = "0" + maskedTextBox5.Text.Trim(); }
        }

        /// <summary>
        /// Deletion needs the "carfixqcdel" permission, a non-empty reception code and a Yes
        /// answer. The dialog defaults to No, so pressing Enter does not delete.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccessIUD("carfixqcdel") == true)
            {
                if (nTextBox1.Text != string.Empty)
                {
                    if (MessageBox.Show("آیا مطمئن به حذف هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // Deletes by qcPK1, the key Grid2_Select stores when the chosen reception
                        // already has a QC record, restricted to the current fpCode.
                        MainAction.PublicIUD("delete from carQC where pk = " + qcPK1.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                        FormClearAll();
                        Class1.SuccessMessage();
                    }
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints the QC record whose key Grid2_Select last stored in qcPK1.
        /// </summary>
        private void QCPrint1Btn_Click(object sender, EventArgs e)
        {
            PrintQC1(qcPK1);
        }

        /// <summary>
        /// Enter moves focus to maskedTextBox7, the box capped at 59, so the two boxes can be
        /// filled in sequence.
        /// </summary>
        private void maskedTextBox10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { maskedTextBox7.Focus(); }
        }

        private void maskedTextBox10_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox10.Text.Trim() == string.Empty) { maskedTextBox10.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox10.Text.Trim()) > 23) { maskedTextBox10.Text = "23"; }
            if (maskedTextBox10.Text.Trim().Length == 1) { maskedTextBox10.Text = "0" + maskedTextBox10.Text.Trim(); }
        }

        private void maskedTextBox7_Leave(object sender, EventArgs e)
        {
            if (maskedTextBox7.Text.Trim() == string.Empty) { maskedTextBox7.Text = "00"; }
            if (Convert.ToInt16(maskedTextBox7.Text.Trim()) > 59) { maskedTextBox7.Text = "59"; }
            if (maskedTextBox7.Text.Trim().Length == 1) { maskedTextBox7.Text = "0" + maskedTextBox7.Text.Trim(); }
        }

        /// <summary>
        /// grid2 is filled once the form is first shown.
        /// </summary>
        private void QC_Shown(object sender, EventArgs e)
        {
            Grid2_Refresh();
        }

        /// <summary>
        /// Does nothing when grid2 has no rows. Otherwise it takes the current row's pk2 into
        /// nTextBox1.Tag and its code2 into nTextBox1.Text before loading the reception details.
        /// </summary>
        private void Grid2_Select()
        {
            if (grid2.Rows.Count == 0) { return; }

            nTextBox1.Tag = grid2["pk2", grid2.CurrentCell.RowIndex].Value;
            nTextBox1.Text = grid2["code2", grid2.CurrentCell.RowIndex].Value.ToString();
            GetReceptionInfo();

            DataTable dt = new DataTable();
            // Only the first matching carqc row is used if several share this receptionPK and
            // fpCode.
            dt = MainAction.PublicSelect("select pk from carqc where receptionPK = " + nTextBox1.Tag + " and fpCode =" + PublicVars.fpCode.ToString());

            if (dt.Rows.Count > 0)
            {
                label31.Visible = true;
                // qcPK holds the found key only while GetInfo runs and is set back to 0 right
                // after. qcPK1 keeps the key for delete and print.
                qcPK = Convert.ToInt64(dt.Rows[0]["pk"]);
                this.status = "edit";
                // In edit mode buttonX7 is disabled and label31 is shown, and timer1 makes label31
                // blink. In new mode buttonX7 is enabled and the form body is cleared.
                this.buttonX7.Enabled = false;
                this.qcPK1 = qcPK;
                GetInfo();
                qcPK = 0;
            }
            else
            {
                label31.Visible = false;
                this.status = "new";
                this.buttonX7.Enabled = true;
                FormClearBody();
            }

            // buttonX9 is enabled only when every row's "finished" cell has a Maroon back colour.
            // One other colour disables it. When grid1 is empty, buttonX9 keeps whatever state it
            // had.
            if (grid1.Rows.Count > 0)
            {

                bool allReady = true;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1["finished", i].Style.BackColor != Color.Maroon)
                    {
                        allReady = false;
                        break;
                    }
                }
                if (!allReady)
                {
                    this.buttonX9.Enabled = false;
                }
                else
                {
                    this.buttonX9.Enabled = true;
                }



            }
        }

        /// <summary>
        /// Double-click and Enter both run the same selection logic.
        /// </summary>
        private void grid2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid2_Select();
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Grid2_Select();
            }
        }

        /// <summary>
        /// The search box turns yellow while it has focus and white when focus leaves.
        /// </summary>
        private void toolStripButton2_Enter(object sender, EventArgs e)
        {
            toolStripButton2.BackColor = Color.Yellow;
        }

        private void toolStripButton2_Leave(object sender, EventArgs e)
        {
            toolStripButton2.BackColor = Color.White;
        }

        private void toolStripButton2_TextChanged(object sender, EventArgs e)
        {
            // Clearing the search text makes every grid2 row visible again and skips the filter.
            if (toolStripButton2.Text == string.Empty)
            {
                for (int j = 0; j < grid2.Rows.Count; j++)
                {
                    grid2.Rows[j].Visible = true;
                }

                return;
            }

            try
            {
                // When the last character typed is "ی", every occurrence of it in the text is
                // replaced with "ي". The caret is then moved to the end so typing continues after
                // the replaced text.
                if (toolStripButton2.Text.Substring(toolStripButton2.Text.Length - 1, 1) == "ی")
                {
                    toolStripButton2.Text = toolStripButton2.Text.Replace("ی", "ي");
                    toolStripButton2.Select(toolStripButton2.Text.Length, 1);
                }
            }
            catch { }

            // A row stays visible if any of its seven columns contains the trimmed search text.
            // For example, "123" keeps a row whose code2 is "41235". The match is case-sensitive
            // and ordinal.
            for (int i = 0; i < grid2.Rows.Count; i++)
            {
                if (!grid2["date2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["code2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["model2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["shasi2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["name2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["nationalCode2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()) &&
                   !grid2["eqtesadiCode2", i].Value.ToString().Contains(toolStripButton2.Text.Trim()))
                    grid2.Rows[i].Visible = false;
                else
                    grid2.Rows[i].Visible = true;
            }
        }

        private void toolStripButton3_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the FreeUpCarTable dialog for the reception key held in nTextBox1.Tag, converted
        /// to long.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (nTextBox1.Tag != (object)string.Empty)
            {
                FreeUpCarTable Free = new FreeUpCarTable(Convert.ToInt64(nTextBox1.Tag));
                Free.ShowDialog();
            }
        }

        /// <summary>
        /// Each tick swaps label31's back and fore colours between Maroon and White, which makes it
        /// blink.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (label31.BackColor == Color.Maroon)
            {
                label31.BackColor = Color.White;
                label31.ForeColor = Color.Maroon;
            }
            else
            {
                label31.BackColor = Color.Maroon;
                label31.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// The static receptionPK and receptionCode are set on Reception after the instance is
        /// created and before ShowDialog. Both come from grid2's current row, and the code is
        /// looked up from the pk and the current fpCode.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid2.Rows.Count > 0)
            {
                Reception r = new Reception();
                Reception.receptionPK = Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value);
                Reception.receptionCode = Convert.ToInt64(Class1.GetReceptionCode(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), PublicVars.fpCode));
                r.ShowDialog();
            }
        }

        /// <summary>
        /// Every key pressed on the form is passed as an integer key code to the main form's
        /// hot-key handler.
        /// </summary>
        private void QC_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
