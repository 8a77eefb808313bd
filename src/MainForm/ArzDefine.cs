/*
 * Keeps a list of currencies and their rates, all scoped to the current fp code. The grid shows
 * each currency with its latest rate. The buttons run parameterized SQL through Select and
 * Execute, and both build their command with Command, so every query can refer to @fpCode. Each
 * button opens its own short-lived connection, writes, and then reloads the whole grid with
 * Grid1_Refresh. That way the grid always shows what the database holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace MainForm
{
    /// <summary>
    /// Currencies of the fiscal period (arz) and their rates by date (arzPrice): a currency is
    /// added or renamed by name, removed when no product uses it, and given the day's rate.
    /// </summary>
    public class ArzDefine : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private NumericTextBox.NTextBox nTextBox1;
        private Button buttonNew, buttonEdit, buttonDelete, buttonPrice;

        public ArzDefine()
        {
            Text = "تعریف ارز";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 660;
            Height = 420;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 70 };
            Label label1 = new Label { Left = 535, Top = 8, Width = 100, Height = 22, Text = "نام ارز" };
            Label label2 = new Label { Left = 535, Top = 38, Width = 100, Height = 22, Text = "نرخ" };
            textBox1 = new TextBox { Left = 300, Top = 8, Width = 230 };
            nTextBox1 = new NumericTextBox.NTextBox { Left = 300, Top = 38, Width = 230, Text = "0" };
            buttonNew = new Button { Left = 200, Top = 6, Width = 90, Text = "جدید" };
            buttonEdit = new Button { Left = 105, Top = 6, Width = 90, Text = "اصلاح" };
            buttonDelete = new Button { Left = 10, Top = 6, Width = 90, Text = "حذف" };
            buttonPrice = new Button { Left = 200, Top = 36, Width = 90, Text = "نرخ امروز" };
            panel1.Controls.AddRange(new Control[] { label1, label2, textBox1, nTextBox1, buttonNew, buttonEdit, buttonDelete, buttonPrice });
            grid1 = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            Controls.Add(grid1);
            // The grid is added before the panel so that the Top panel is docked first and the
            // Fill grid takes only the space left below it.
            Controls.Add(panel1);
            buttonNew.Click += buttonNew_Click;
            buttonEdit.Click += buttonEdit_Click;
            buttonDelete.Click += buttonDelete_Click;
            buttonPrice.Click += buttonPrice_Click;
            // Copies the selected currency's name into the text box, so that Edit starts from the
            // current name.
            grid1.SelectionChanged += (s, e) => { if (grid1.CurrentRow != null) textBox1.Text = grid1.CurrentRow.Cells["name"].Value.ToString(); };
            // The grid is first filled on Load, not in the constructor.
            Load += (s, e) => Grid1_Refresh();
        }

        /// <summary>
        /// Fill opens and closes the connection itself, so no explicit Open is needed here, unlike
        /// in Execute.
        /// </summary>
        private static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(query, con, values))
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private static void Execute(string query, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = Command(query, con, values))
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(string query, SqlConnection con, object[] values)
        {
            SqlCommand cmd = new SqlCommand(query, con);
            cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        private void Grid1_Refresh()
        {
            // The left join keeps currencies that have no rate yet, with an empty price. The
            // subquery picks, for each currency, the rate row with the latest date.
            grid1.DataSource = Select("select arz.pk, arz.name, arzPrice.price from arz left join arzPrice on arzPrice.arzPK = arz.pk and arzPrice.date = (select max(p.date) from arzPrice p where p.arzPK = arz.pk) where arz.fpCode = @fpCode order by arz.name");
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["name"].HeaderText = "نام ارز";
            grid1.Columns["price"].HeaderText = "نرخ";
        }

        private long CurrentPK()
        {
            // Returns 0 when no row is selected. Every caller treats 0 as "nothing selected" and
            // does nothing.
            return grid1.CurrentRow == null ? 0 : Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("لطفا نام ارز را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The duplicate check compares the trimmed name exactly, within the current fp code
            // only.
            if (Select("select pk from arz where fpCode = @fpCode and name = @p0", name).Rows.Count > 0)
            {
                MessageBox.Show("این ارز قبلا تعریف شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Execute("insert into arz (name, fpCode) values (@p0, @fpCode)", name);
            Grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // With no selection or an empty name, the click does nothing and shows no message.
            if (CurrentPK() == 0 || textBox1.Text.Trim() == string.Empty)
            {
                return;
            }
            Execute("update arz set name = @p0 where pk = @p1 and fpCode = @fpCode", textBox1.Text.Trim(), CurrentPK());
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            long pk = CurrentPK();
            if (pk == 0)
            {
                return;
            }
            // If any product in this fp code uses the currency, the delete is refused.
            if (Select("select pk from products where arzPK = @p0 and fpCode = @fpCode", pk).Rows.Count > 0)
            {
                MessageBox.Show("این ارز برای کالا ثبت شده است و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Rates are removed before the currency row, so no arzPrice row is left pointing at
            // the deleted pk.
            Execute("delete from arzPrice where arzPK = @p0 and fpCode = @fpCode", pk);
            Execute("delete from arz where pk = @p0 and fpCode = @fpCode", pk);
            Grid1_Refresh();
        }

        private void buttonPrice_Click(object sender, EventArgs e)
        {
            long pk = CurrentPK();
            // Thousands separators are stripped before the number check. For example, "12,500"
            // becomes "12500" and is stored as 12500.0.
            string price = nTextBox1.Text.Replace(",", "").Trim();
            if (pk == 0 || !Class1.IsNumber(price))
            {
                return;
            }
            string date = Class1.GetCurrentDate();
            // The day's existing rate is deleted before the insert, so there is at most one rate
            // per currency per date. Setting the rate again on the same day replaces it.
            Execute("delete from arzPrice where arzPK = @p0 and date = @p1 and fpCode = @fpCode", pk, date);
            Execute("insert into arzPrice (arzPK, fpCode, date, price) values (@p0, @fpCode, @p1, @p2)", pk, date, Convert.ToDouble(price));
            Grid1_Refresh();
        }
    }
}
