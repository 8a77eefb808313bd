/*
 * Maintains the banks of the current fiscal period in the bank2 table, on a form whose controls
 * are built in code. The constructor fills the grid and proposes the next code. Save rejects a
 * code or a name already used by another bank of the period, then inserts or updates depending on
 * editPK. Delete acts on the grid's current row and refuses a bank that a cheque of the period
 * references.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Dossiers.Khazaneh
{
    /// <summary>
    /// The banks cheques are drawn on (bank2): code and name per fiscal period. A bank a cheque
    /// names is not deleted.
    /// </summary>
    public class Bank1 : Form
    {
        private DataGridView grid1;
        private TextBox codeTxt;
        private TextBox nameTxt;
        private Button buttonSave;
        private Button buttonNew;
        private Button buttonDelete;
        /// <summary>
        /// Zero for a new bank; otherwise the pk of the row loaded by double-click.
        /// </summary>
        private long editPK = 0;

        public Bank1()
        {
            InitializeComponent();
            Text = "بانکها - " + PublicVars.fpName + " - " + PublicVars.userName;
            Grid1_Refresh();
            NewBank();
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            foreach (DataRow row in ParamSql.Select("select pk, code, name from bank2 where fpCode = @p0 order by code", PublicVars.fpCode).Rows)
            {
                int i = grid1.Rows.Add();
                // The pk is stored as a boxed long because the (long) unboxing casts in delete and
                // double-click need exactly that type.
                grid1["pk", i].Value = Convert.ToInt64(row["pk"]);
                grid1["code", i].Value = row["code"].ToString();
                grid1["name", i].Value = row["name"].ToString();
            }
        }

        /// <summary>
        /// An empty period gives code 1; otherwise the highest code plus one, for example 5 becomes
        /// 6.
        /// </summary>
        private void NewBank()
        {
            editPK = 0;
            object max = ParamSql.Scalar("select max(code) from bank2 where fpCode = @p0", PublicVars.fpCode);
            codeTxt.Text = (max == null || max == DBNull.Value ? 1 : Convert.ToInt64(max) + 1).ToString();
            nameTxt.Text = string.Empty;
            nameTxt.Focus();
        }

        public void buttonSave_Click(object sender, EventArgs e)
        {
            long code;
            if (nameTxt.Text.Trim() == string.Empty || !long.TryParse(codeTxt.Text.Trim(), out code))
            {
                MessageBox.Show("لطفا کد و نام بانک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A non-null result means another bank in this period already has this code or this
            // name. Excluding editPK lets an edited bank keep its own values.
            if (ParamSql.Scalar("select pk from bank2 where (code = @p0 or name = @p1) and fpCode = @p2 and pk <> @p3", code, nameTxt.Text.Trim(), PublicVars.fpCode, editPK) != null)
            {
                MessageBox.Show("این کد یا نام قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (editPK == 0)
                ParamSql.Execute("insert into bank2(fpCode, code, name) values(@p0, @p1, @p2)", PublicVars.fpCode, code, nameTxt.Text.Trim());
            else
                ParamSql.Execute("update bank2 set code = @p0, name = @p1 where pk = @p2", code, nameTxt.Text.Trim(), editPK);
            Grid1_Refresh();
            NewBank();
        }

        /// <summary>
        /// Acts on the highlighted grid row, not on editPK, so it may differ from the bank loaded
        /// into the fields.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            long pk = (long)grid1["pk", grid1.CurrentRow.Index].Value;
            // Any cheque row of this period that names the bank blocks the deletion.
            if (ParamSql.Scalar("select pk from cheque where bank = @p0 and fpCode = @p1", pk, PublicVars.fpCode) != null)
            {
                MessageBox.Show("این بانک در چکها استفاده شده است و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("آیا از حذف بانک اطمینان دارید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            ParamSql.Execute("delete from bank2 where pk = @p0", pk);
            Grid1_Refresh();
            NewBank();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            editPK = (long)grid1["pk", e.RowIndex].Value;
            codeTxt.Text = grid1["code", e.RowIndex].Value.ToString();
            nameTxt.Text = grid1["name", e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// AcceptButton makes Enter save. KeyPreview lets the Escape handler close the form from
        /// any control.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            codeTxt = new TextBox { Name = "codeTxt", Location = new System.Drawing.Point(260, 12), Size = new System.Drawing.Size(100, 24) };
            nameTxt = new TextBox { Name = "nameTxt", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 24) };
            Controls.Add(new Label { Text = "کد", Location = new System.Drawing.Point(365, 15), Size = new System.Drawing.Size(40, 23) });
            Controls.Add(codeTxt);
            Controls.Add(new Label { Text = "نام", Location = new System.Drawing.Point(215, 15), Size = new System.Drawing.Size(40, 23) });
            Controls.Add(nameTxt);
            buttonSave = new Button { Name = "buttonSave", Text = "ثبت", Location = new System.Drawing.Point(12, 44), Size = new System.Drawing.Size(90, 28) };
            buttonSave.Click += buttonSave_Click;
            buttonNew = new Button { Name = "buttonNew", Text = "جدید", Location = new System.Drawing.Point(108, 44), Size = new System.Drawing.Size(90, 28) };
            buttonNew.Click += (sender, e) => NewBank();
            buttonDelete = new Button { Name = "buttonDelete", Text = "حذف", Location = new System.Drawing.Point(204, 44), Size = new System.Drawing.Size(90, 28) };
            buttonDelete.Click += buttonDelete_Click;
            Controls.Add(buttonSave);
            Controls.Add(buttonNew);
            Controls.Add(buttonDelete);
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Location = new System.Drawing.Point(12, 80), Size = new System.Drawing.Size(400, 300) };
            grid1.Columns.Add("pk", "pk");
            grid1.Columns["pk"].Visible = false;
            grid1.Columns.Add("code", "کد");
            grid1.Columns.Add("name", "نام بانک");
            grid1.CellDoubleClick += grid1_CellDoubleClick;
            Controls.Add(grid1);
            AcceptButton = buttonSave;
            ClientSize = new System.Drawing.Size(424, 392);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
