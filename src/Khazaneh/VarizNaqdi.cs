/*
 * Lets the user record, edit and delete one transfer for the current fpCode, and keeps its
 * accounting document in step with it. Load reads the cash box and bank lists. It then sets both
 * type combos, and their SelectedIndexChanged handlers bind the account combos to those lists.
 * Finally it fills the fields from the stored row or from fresh defaults. The field pk is the
 * shared state: 0 routes Save to an insert, and any other value routes it to an update of that
 * row. Save and Delete both remove the type 3 document lines before changing or dropping the row,
 * and Save then rebuilds them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Khazaneh
{
    /// <summary>
    /// Moves cash between a cash box (evbera) and a bank account (bank1), either way or between
    /// two of the same kind: one varizNaqdi row per transfer, and its accounting document
    /// (SodooreAsnad.VarizNaqdi, lines of type 3). Opened empty for a new transfer, or with the
    /// pk of a transfer to change or delete it.
    /// </summary>
    public partial class VarizNaqdi : Form
    {
        /// <summary>
        /// Zero while nothing is saved. Save sets it after an insert, and NewVariz puts it back to
        /// 0.
        /// </summary>
        private long pk;
        /// <summary>
        /// Loaded once in Load. FillCombo binds copies of them, never the tables themselves.
        /// </summary>
        private DataTable evberaTbl = new DataTable();
        private DataTable bankTbl = new DataTable();

        public VarizNaqdi()
        {
            InitializeComponent();
        }

        public VarizNaqdi(long pk)
        {
            // Set before the form loads so that Load sees pk > 0 and calls GetInfo instead of
            // NewVariz.
            this.pk = pk;
            InitializeComponent();
        }

        private void VarizNaqdi_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Both tables are read before the SelectedIndex assignments below, because those
            // assignments raise SelectedIndexChanged and FillCombo copies these tables into the
            // account combos.
            evberaTbl = ParamSql.Select("select pk,name from evbera where fpCode = @p0 order by priority,name", PublicVars.fpCode);
            bankTbl = ParamSql.Select("select pk,name from bank1 where fpCode = @p0 order by name", PublicVars.fpCode);
            // Defaults are cash box to bank. GetInfo may overwrite both.
            comboSourceType.SelectedIndex = 0;
            comboDestType.SelectedIndex = 1;
            if (pk > 0)
                GetInfo();
            else
                NewVariz();
        }

        private void NewVariz()
        {
            pk = 0;
            // Only a preview. Save calls maxNumber again at insert time and shows that value
            // afterwards.
            textBoxCode.Text = new Class1().maxNumber("code", "varizNaqdi", PublicVars.fpCode, PublicVars.publicConString).ToString();
            calendar1.SetDate(Class1.GetCurrentDate());
            textBoxTime.Text = Class1.GetCurrentTime();
            textBoxFishNo.Text = string.Empty;
            nTextBoxPrice.Text = "0";
            textBoxDescription.Text = string.Empty;
            // Nothing is saved yet, so there is nothing to delete.
            buttonDelete.Enabled = false;
        }

        private void GetInfo()
        {
            DataTable dt = ParamSql.Select("select * from varizNaqdi where pk = @p0", pk);
            // If the pk has no row, the form shows a message and falls back to a blank new
            // transfer instead of failing on Rows[0].
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("این جابجایی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                NewVariz();
                return;
            }
            DataRow row = dt.Rows[0];
            textBoxCode.Text = row["code"].ToString();
            calendar1.SetDate(row["date"].ToString());
            textBoxTime.Text = row["time"].ToString();
            // The type must be set before SelectPK, because a change of index rebinds comboSource
            // through FillCombo and would drop an earlier selection. If the index is unchanged, no
            // event fires, and the combo is already bound to that type.
            comboSourceType.SelectedIndex = row["sourceType"].ToString() == "bank" ? 1 : 0;
            SelectPK(comboSource, Convert.ToInt64(row["sourcePK"]));
            comboDestType.SelectedIndex = row["destType"].ToString() == "bank" ? 1 : 0;
            SelectPK(comboDest, Convert.ToInt64(row["destPK"]));
            textBoxFishNo.Text = row["fishNo"].ToString();
            nTextBoxPrice.Text = row["price"].ToString();
            textBoxDescription.Text = row["description"].ToString();
            buttonDelete.Enabled = true;
        }

        /// <summary>
        /// Scans the bound table row by row. If no pk matches, the current selection is left as it
        /// is. If several match, the last one wins.
        /// </summary>
        private static void SelectPK(ComboBox combo, long itemPK)
        {
            DataTable dt = (DataTable)combo.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToInt64(dt.Rows[i]["pk"]) == itemPK)
                    combo.SelectedIndex = i;
            }
        }

        private void FillCombo(ComboBox combo, int typeIndex)
        {
            // DataSource is cleared first so that DisplayMember and ValueMember are set before the
            // new table is bound. Each combo gets its own Copy, because two combos bound to one
            // DataTable share a currency manager, and choosing in one would move the other.
            combo.DataSource = null;
            combo.DisplayMember = "name";
            combo.ValueMember = "pk";
            combo.DataSource = typeIndex == 1 ? bankTbl.Copy() : evberaTbl.Copy();
        }

        private void comboSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCombo(comboSource, comboSourceType.SelectedIndex);
        }

        private void comboDestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCombo(comboDest, comboDestType.SelectedIndex);
        }

        private static string TypeName(ComboBox typeCombo)
        {
            // Any index other than 1 is stored as "evbera". GetInfo reads this back by comparing
            // with "bank".
            return typeCombo.SelectedIndex == 1 ? "bank" : "evbera";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Permission is checked before any validation, so a user without it gets no field
            // messages.
            if (!Class1.HasAccessIUD("varizNaqdiNew"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ثبت ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            double price;
            // If parsing fails, price stays 0, so blank or unparseable text is caught by the check
            // below.
            double.TryParse(nTextBoxPrice.SimpleText, out price);
            if (price <= 0)
            {
                MessageBox.Show("مبلغ را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                nTextBoxPrice.Focus();
                return;
            }
            if (comboSource.SelectedValue == null || comboDest.SelectedValue == null)
            {
                MessageBox.Show("مبدا و مقصد را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            long sourcePK = Convert.ToInt64(comboSource.SelectedValue);
            long destPK = Convert.ToInt64(comboDest.SelectedValue);
            // The same pk counts as the same account only when the types match too. For example,
            // cash box pk 5 to bank pk 5 is allowed, because the two pks come from different
            // tables.
            if (TypeName(comboSourceType) == TypeName(comboDestType) && sourcePK == destPK)
            {
                MessageBox.Show("مبدا و مقصد یکی است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("تاریخ را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            try
            {
                if (pk == 0)
                {
                    // Reset clears the shared record object so that no values from an earlier
                    // insert carry over into this one.
                    Public.DBManagement.MainDB.VarizNaqdi.Reset();
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_code = new Class1().maxNumber("code", "varizNaqdi", PublicVars.fpCode, PublicVars.publicConString);
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_date = calendar1.GetDate();
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_time = textBoxTime.Text.Trim();
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_sourceType = TypeName(comboSourceType);
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_sourcePK = sourcePK;
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_destType = TypeName(comboDestType);
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_destPK = destPK;
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_fishNo = textBoxFishNo.Text.Trim();
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_price = price;
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_description = textBoxDescription.Text.Trim();
                    Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_fpCode = PublicVars.fpCode;
                    Public.DBManagement.MainDB.VarizNaqdi.Insert(PublicVars.publicConString);
                    // Insert returns no key here, so the new pk is read back as the largest pk
                    // with this fpCode and code.
                    pk = Convert.ToInt64(ParamSql.Scalar("select max(pk) from varizNaqdi where fpCode = @p0 and code = @p1", PublicVars.fpCode, Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_code));
                    textBoxCode.Text = Public.DBManagement.MainDB.VarizNaqdi.VarizNaqdi_code.ToString();
                }
                else
                {
                    ParamSql.Execute("update varizNaqdi set date = @p0, time = @p1, sourceType = @p2, sourcePK = @p3, destType = @p4, destPK = @p5, fishNo = @p6, price = @p7, description = @p8 where pk = @p9",
                        calendar1.GetDate(), textBoxTime.Text.Trim(), TypeName(comboSourceType), sourcePK, TypeName(comboDestType), destPK, textBoxFishNo.Text.Trim(), price, textBoxDescription.Text.Trim(), pk);
                    // The old document lines for this transfer are removed first, so that the
                    // rebuild at the end of the try block matches the edited row and is not added
                    // beside the stale lines.
                    SodooreAsnad.DeleteShenavar(pk, 3, PublicVars.fpCode);
                    SodooreAsnad.Delete(pk, 3, PublicVars.fpCode);
                }
                // Runs for both paths and builds the document from the saved row, passing an empty
                // DataTable.
                SodooreAsnad.VarizNaqdi(pk, new DataTable(), PublicVars.fpCode);
                buttonDelete.Enabled = true;
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Nothing is stored for an unsaved form, so there is nothing to delete.
            if (pk == 0)
                return;
            if (!Class1.HasAccessIUD("varizNaqdiDel"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه حذف ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // The document lines go first, then the row. NewVariz then clears the form and sets pk
            // back to 0.
            SodooreAsnad.DeleteShenavar(pk, 3, PublicVars.fpCode);
            SodooreAsnad.Delete(pk, 3, PublicVars.fpCode);
            ParamSql.Execute("delete from varizNaqdi where pk = @p0", pk);
            NewVariz();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            NewVariz();
        }

        private void VarizNaqdi_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is passed on to the main form's hot keys before Escape closes this form.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
