/*
 * Shows and edits the rows of one code/name table for the current fiscal period, optionally
 * narrowed to one type value. Loading the form fills the grid through Grid1_Refresh. Selecting a
 * row copies its name into the text box, which the New, Edit and Delete buttons then read. Each
 * action runs a parameterized statement through Run or Exec and then reloads the grid. Both
 * helpers open a connection per call, always bind @fpCode and @type, and bind any further values
 * as @p0, @p1 and so on; the table name itself is joined into the query text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// A plain list of the rows of a code/name table of the fiscal period (brand, brand2,
    /// priceType, MFProductsType): a name is added with the next code, renamed, or removed. Tables
    /// with a type column (priceType) keep the type the list was opened with.
    /// </summary>
    public class CodeNameDefine : Form
    {
        private string table;
        private long type;
        private bool typed;
        private TextBox textBox1;
        private DataGridView grid1;
        private Button buttonNew, buttonEdit, buttonDelete;

        /// <summary>
        /// Untyped list: type is 0 and typed is false, so Filter adds no type condition and inserts
        /// write no type column.
        /// </summary>
        public CodeNameDefine(string table, string title) : this(table, title, 0, false)
        {
        }

        public CodeNameDefine(string table, string title, long type, bool typed)
        {
            this.table = table;
            this.type = type;
            // This flag decides both the filter clause and whether an insert writes the type
            // column.
            this.typed = typed;
            Text = title;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 480;
            Height = 420;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 40 };
            textBox1 = new TextBox { Left = 250, Top = 8, Width = 200 };
            buttonNew = new Button { Left = 165, Top = 6, Width = 80, Text = "جدید" };
            buttonEdit = new Button { Left = 85, Top = 6, Width = 75, Text = "اصلاح" };
            buttonDelete = new Button { Left = 5, Top = 6, Width = 75, Text = "حذف" };
            panel1.Controls.AddRange(new Control[] { textBox1, buttonNew, buttonEdit, buttonDelete });
            grid1 = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            // The panel is added after the grid, so it sits behind it in z-order and is docked
            // first, taking the top 40 pixels before the grid fills the rest.
            Controls.Add(grid1);
            Controls.Add(panel1);
            buttonNew.Click += buttonNew_Click;
            buttonEdit.Click += buttonEdit_Click;
            buttonDelete.Click += buttonDelete_Click;
            // After each refresh the grid's current row changes, so the text box shows that row's
            // name; Edit and New both start from this text.
            grid1.SelectionChanged += (s, e) => { if (grid1.CurrentRow != null) textBox1.Text = grid1.CurrentRow.Cells["name"].Value.ToString(); };
            // Loading is deferred to Load so the grid is bound once the form exists.
            Load += (s, e) => Grid1_Refresh();
        }

        private string Filter()
        {
            // Starts with " where" so callers can append more conditions with " and"; typed gives
            // " where fpCode = @fpCode and type = @type".
            return " where fpCode = @fpCode" + (typed ? " and type = @type" : string.Empty);
        }

        private DataTable Run(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@type", type);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void Exec(string query, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@type", type);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // ExecuteNonQuery, unlike Fill, needs the connection opened here.
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Run("select pk, code, name from " + table + Filter() + " order by code");
            // The key stays in the bound table, hidden, so CurrentPK can read it.
            grid1.Columns["pk"].Visible = false;
        }

        private long CurrentPK()
        {
            // 0 stands for no selected row; Edit and Delete both stop on it.
            return grid1.CurrentRow == null ? 0 : Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("لطفا نام را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Duplicate check is by trimmed name within the same period and, when typed, the same
            // type.
            if (Run("select pk from " + table + Filter() + " and name = @p0", name).Rows.Count > 0)
            {
                MessageBox.Show("این نام قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable max = Run("select max(code) from " + table + Filter());
            // Codes count within the filtered rows: a largest code of 7 gives 8, and an empty set
            // returns DBNull, giving 1.
            long code = max.Rows[0][0] == DBNull.Value ? 1 : Convert.ToInt64(max.Rows[0][0]) + 1;
            Exec("insert into " + table + " (name, code, fpCode" + (typed ? ", type" : string.Empty) + ") values (@p0, @p1, @fpCode" + (typed ? ", @type" : string.Empty) + ")", name, code);
            Grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (CurrentPK() == 0 || textBox1.Text.Trim() == string.Empty)
            {
                return;
            }
            // The row is found by key alone, so its code stays as it was.
            Exec("update " + table + " set name = @p0 where pk = @p1", textBox1.Text.Trim(), CurrentPK());
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (CurrentPK() == 0)
            {
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Exec("delete from " + table + " where pk = @p0", CurrentPK());
            Grid1_Refresh();
        }
    }
}
