/*
 * Records interest deposits a bank pays in, one at a time, around the field pk: 0 means a new
 * entry and any other value is the stored row being edited. Load binds the bank list and calls
 * NewVariz. Enter in the code box copies a stored row into the controls and sets pk. Save either
 * inserts and reads the new pk back, or updates the row by pk and drops its old voucher lines;
 * both paths then rebuild the type 45 voucher for that pk. Delete removes the voucher lines and
 * the row, then resets the form through NewVariz.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Khazaneh
{
    /// <summary>
    /// The interest a bank pays into one of our accounts: one varizSoodeBanki row per deposit,
    /// and its accounting document (SodooreAsnad.VarizSoodeBanki, lines of type 45). The deposits
    /// already entered can be picked from the code box to change or delete them.
    /// </summary>
    public partial class VarizSoodeBanki : Form
    {
        private long pk;

        public VarizSoodeBanki()
        {
            InitializeComponent();
        }

        private void VarizSoodeBanki_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // DisplayMember and ValueMember are set before DataSource, so the list shows name
            // while SelectedValue yields pk, which Save converts to the bank id.
            comboBank.DisplayMember = "name";
            comboBank.ValueMember = "pk";
            // Only banks of the current fiscal period are listed; with none, SelectedValue stays
            // null and Save refuses.
            comboBank.DataSource = ParamSql.Select("select pk,name from bank1 where fpCode = @p0 order by name", PublicVars.fpCode);
            NewVariz();
        }

        private void NewVariz()
        {
            // pk 0 marks a new deposit, so the next Save inserts instead of updating.
            pk = 0;
            // This number is only shown: Save asks maxNumber again at insert time and writes that
            // result back into this box, so the two can differ if another row was added in
            // between.
            textBoxCode.Text = new Class1().maxNumber("code", "varizSoodeBanki", PublicVars.fpCode, PublicVars.publicConString).ToString();
            calendar1.SetDate(Class1.GetCurrentDate());
            textBoxTime.Text = Class1.GetCurrentTime();
            nTextBoxPrice.Text = "0";
            textBoxDescription.Text = string.Empty;
            // Nothing stored is loaded yet, so there is nothing to delete.
            buttonDelete.Enabled = false;
        }

        /// <summary>Enter in the code box loads the deposit of that code, if there is one.</summary>
        private void textBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            long code;
            // A code that isn't a whole number is ignored without a message.
            if (!long.TryParse(textBoxCode.Text.Trim(), out code))
                return;
            DataTable dt = ParamSql.Select("select * from varizSoodeBanki where fpCode = @p0 and code = @p1", PublicVars.fpCode, code);
            // When no row has that code, the controls and pk keep their earlier values, so a
            // deposit loaded before stays the one Save and Delete act on.
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            // From here on Save updates this row instead of inserting a new one.
            pk = Convert.ToInt64(row["pk"]);
            calendar1.SetDate(row["date"].ToString());
            textBoxTime.Text = row["time"].ToString();
            comboBank.SelectedValue = Convert.ToInt64(row["bank"]);
            nTextBoxPrice.Text = row["price"].ToString();
            textBoxDescription.Text = row["description"].ToString();
            buttonDelete.Enabled = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The same right, VarizSoodeBankiNew, guards both inserting and updating.
            if (!Class1.HasAccessIUD("VarizSoodeBankiNew"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ثبت ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            double price;
            // A failed parse leaves price at 0, so text that isn't a number is caught by the check
            // below, as is the "0" that NewVariz puts in.
            double.TryParse(nTextBoxPrice.SimpleText, out price);
            if (price <= 0)
            {
                MessageBox.Show("مبلغ را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                nTextBoxPrice.Focus();
                return;
            }
            if (comboBank.SelectedValue == null)
            {
                MessageBox.Show("بانک را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("تاریخ را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                long bank = Convert.ToInt64(comboBank.SelectedValue);
                if (pk == 0)
                {
                    // The MainDB.VarizSoodeBanki record is reached through a static path, so it is
                    // reset and filled field by field right before Insert.
                    Public.DBManagement.MainDB.VarizSoodeBanki.Reset();
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_code = new Class1().maxNumber("code", "varizSoodeBanki", PublicVars.fpCode, PublicVars.publicConString);
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_bank = bank;
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_price = price;
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_date = calendar1.GetDate();
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_time = textBoxTime.Text.Trim();
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_description = textBoxDescription.Text.Trim();
                    Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.VarizSoodeBanki.Insert(PublicVars.publicConString);
                    // The new pk is read back as the largest pk with this period and code; the
                    // voucher below and any later update or delete key on it.
                    pk = Convert.ToInt64(ParamSql.Scalar("select max(pk) from varizSoodeBanki where fpCode = @p0 and code = @p1", PublicVars.fpCode, Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_code));
                    textBoxCode.Text = Public.DBManagement.MainDB.VarizSoodeBanki.VarizSoodeBanki_code.ToString();
                }
                else
                {
                    // The code is never changed by an edit; only bank, price, date, time and
                    // description are.
                    ParamSql.Execute("update varizSoodeBanki set bank = @p0, price = @p1, date = @p2, time = @p3, description = @p4 where pk = @p5",
                        bank, price, calendar1.GetDate(), textBoxTime.Text.Trim(), textBoxDescription.Text.Trim(), pk);
                    // The old type 45 voucher lines for this pk are removed first, so the rebuild
                    // below does not add a second set.
                    SodooreAsnad.DeleteShenavar(pk, 45, PublicVars.fpCode);
                    SodooreAsnad.Delete(pk, 45, PublicVars.fpCode);
                }
                // Both paths end here: the voucher is built for pk, with an empty DataTable as its
                // second argument.
                SodooreAsnad.VarizSoodeBanki(pk, new DataTable(), PublicVars.fpCode);
                // The deposit is now stored, so it can be deleted without reloading it.
                buttonDelete.Enabled = true;
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                // A failure is only shown; pk keeps the value it had reached, so after a failed
                // Insert it is still 0.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded or saved yet, so there is no row to delete.
            if (pk == 0)
                return;
            if (!Class1.HasAccessIUD("VarizSoodeBankiDel"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه حذف ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // Voucher lines go before the deposit row, in the same order Save uses when it
            // replaces them; nothing here is caught.
            SodooreAsnad.DeleteShenavar(pk, 45, PublicVars.fpCode);
            SodooreAsnad.Delete(pk, 45, PublicVars.fpCode);
            ParamSql.Execute("delete from varizSoodeBanki where pk = @p0", pk);
            // Back to a new entry with pk 0.
            NewVariz();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            NewVariz();
        }

        private void VarizSoodeBanki_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so every key pressed anywhere on the form first reaches the main
            // form's hotkeys; Escape also closes this form.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
