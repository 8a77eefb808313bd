/*
 * Deletes the production formula that is currently open, after a permission check and a
 * confirmation, and handles grid layout, row-entry and focus events for the form. The delete path
 * records a user-history entry. It then refuses to continue if any production order uses the
 * formula. Otherwise it removes the replacement rows under each body row, then the body rows, then
 * the header. The order of these deletes is child rows first, parent last. The last step clicks
 * toolStripButton1, and the rest of the handlers only adjust layout or hand off to row-numbering
 * and move helpers.
 */
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using static Public.DBManagement.MainAction;
using Public.DBManagement.MainDB;

namespace Tolid
{
    public partial class TolidFormule : Form
    {
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            // The permission branch has no body; only the failing case acts, by showing a message
            // and returning before any confirmation or database work.
            if (Class1.HasAccessIUD("tolidformuledelete"))
            {
            }
            else
            {
                MessageBox.Show("شما اجازه حذف ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {

                // The history record is filled and inserted before the usage check below, so it is
                // written even when the deletion is then refused.
                UsersHistory.Reset();
                UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                // radDropDownList1.SelectedItem is dereferenced here, so a warehouse must be
                // selected or building the description throws.
                UsersHistory.UsersHistory_description = "حذف فرمول ساخت " + nTextBox5.SimpleText + "-" + textBox1.Text.Trim() + " | " + textBox2.Text.Trim() + " | انبار : " + radDropDownList1.SelectedItem.Text + " | تعداد : " + nTextBox1.SimpleText + " | سربار : " + nTextBox2.SimpleText + " | حقوق : " + nTextBox3.SimpleText + " | تعداد کالاهای اصلی : " + tolidFormuleBody.Count.ToString();
                UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                UsersHistory.UsersHistory_userName = PublicVars.userName;
                UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                UsersHistory.UsersHistory_source = "tolidFormuleDelete";
                UsersHistory.Insert(PublicVars.publicConString);

                DataTable dt = new DataTable();

                // Any TolidDastoorHeader row whose formulePK equals sanadPK1 blocks deletion
                // entirely, and nothing is removed.
                dt = DBManagement.MainAction.PublicSelect("select * from TolidDastoorHeader where formulePK = " + TolidFormule.sanadPK1.ToString());
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("از این فرمول در دستور تولید استفاده شده و بنابراین قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    DataTable dBody = new DataTable();

                    dBody = DBManagement.MainAction.PublicSelect("select * from tolidFormuleBody where headerPK = " + TolidFormule.sanadPK1.ToString());
                    if (dBody.Rows.Count > 0)
                    {
                        // The bar's Maximum equals the body row count and Value runs from 0 to
                        // count minus one; for 3 body rows the values are 0, 1 and 2.
                        progressBar1.Maximum = dBody.Rows.Count;
                        progressBar1.Visible = true;
                        for (int i = 0; i < dBody.Rows.Count; i++)
                        {
                            progressBar1.Value = i;
                            DataTable dReplace = new DataTable();

                            // Replacement rows are looked up per body row and deleted one by one
                            // by their pk before the body row itself is deleted.
                            dReplace = DBManagement.MainAction.PublicSelect("select * from tolidFormuleReplace where bodyPK = " + dBody.Rows[i]["pk"]);
                            if (dReplace.Rows.Count > 0)
                            {
                                for (int j = 0; j < dReplace.Rows.Count; j++)
                                {
                                    // Every delete in this method also filters on the current
                                    // fpCode, so only rows of the active fpCode are removed.
                                    DBManagement.MainAction.PublicIUD("delete from tolidFormulereplace where pk = " + dReplace.Rows[j]["pk"] + " and fpCode = " + PublicVars.fpCode.ToString());
                                }
                            }

                            DBManagement.MainAction.PublicIUD("delete from tolidFormuleBody where pk = " + dBody.Rows[i]["pk"] + " and fpCode = " + PublicVars.fpCode.ToString());
                        }
                    }

                    // The header is deleted last, after all of its body and replacement rows, even
                    // when the formula had no body rows.
                    DBManagement.MainAction.PublicIUD("delete from tolidFormuleHeader where pk = " + TolidFormule.sanadPK1.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());

                    progressBar1.Visible = false;

                    Class1.SuccessMessage();
                    // Clicking toolStripButton1 runs that button's own Click handler after the
                    // delete.
                    this.toolStripButton1.PerformClick();
                }
            }
        }


        private void TolidFormule_SizeChanged(object sender, EventArgs e)
        {
            // The threshold is strict: at a width of 1031 both grids fill the available width,
            // while at 1030 or less each column keeps its own width.
            if (this.Width > 1030)
            {
                grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                grid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }
            else
            {
                grid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
                grid2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            }
        }

        private void grid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception from SetRowNo is swallowed here, whereas grid2_RowEnter calls
            // SetRowNo2 without a guard.
            try
            {
                SetRowNo();
            }
            catch { }
        }

        private void grid2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            SetRowNo2();
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRowNo();
        }

        private void grid2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SetRowNo2();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            moveUp2();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            moveDown2();
        }

        private void radDropDownList1_Enter(object sender, EventArgs e)
        {
            radDropDownList1.BackColor = System.Drawing.Color.Yellow;
        }

        private void radDropDownList1_Leave(object sender, EventArgs e)
        {
            radDropDownList1.BackColor = System.Drawing.Color.White;
        }


        private void grid2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // wichFocus2 changes only when the entered cell is in the product2 column; entering
            // any other column leaves its previous value.
            if (grid2.Columns[e.ColumnIndex].Name == "product2")
            {
                wichFocus2 = "product2";
            }
        }

        private void TolidFormule_ResizeEnd(object sender, EventArgs e)
        {
            // Saving on ResizeEnd stores the size once the user finishes resizing rather than on
            // every intermediate size change.
            Class1.SaveFormSize(this, this.Width, this.Height);
        }

        private void TolidFormule_Shown(object sender, EventArgs e)
        {
            Class1 _class1 = new Class1();
            // formLoadedCompletely becomes true only once the form has first been shown.
            formLoadedCompletely = true;
        }

        private void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        private void grid2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it was
            // created; the base class disposal always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
