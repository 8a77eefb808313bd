/*
 * Manages the mehler rows of the current fpCode, each a name and a price, in a read-only grid
 * sorted by name. It also supplies the static Select and Execute helpers that Width uses. Each add
 * or delete writes one row and then reloads the whole grid through Grid1_Refresh. Each helper call
 * creates its own connection on publicConString, binds the given SqlParameter values and disposes
 * the connection before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// The factors (mehler) of the current fiscal period that the products screen prices fabric
    /// with: each has a name and a price. Rows are added and deleted here; the products screen
    /// reloads its list when this closes.
    /// </summary>
    public class Zarayeb : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button buttonAdd;
        private Button buttonDelete;

        public Zarayeb()
        {
            InitializeComponent();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView { Left = 10, Top = 70, Width = 360, Height = 260, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            textBox1 = new TextBox { Left = 190, Top = 10, Width = 180 };
            textBox2 = new TextBox { Left = 10, Top = 10, Width = 170 };
            buttonAdd = new Button { Left = 190, Top = 38, Width = 180, Text = "ثبت" };
            buttonDelete = new Button { Left = 10, Top = 38, Width = 170, Text = "حذف" };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            Controls.AddRange(new Control[] { grid1, textBox1, textBox2, buttonAdd, buttonDelete });
            ClientSize = new System.Drawing.Size(380, 340);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ضرایب";
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Public.DBManagement.MainAction.PublicSelect("select pk, name, price from mehler where fpCode = " + Public.PublicVars.fpCode + " order by name");
            // The pk column is loaded only so delete can read the current row's key. It is hidden
            // right after binding.
            grid1.Columns["pk"].Visible = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            double price;
            // Both inputs are checked before any database call. A blank name, or a price such as
            // "12a" that double.TryParse rejects, shows a message and stops.
            if (textBox1.Text.Trim() == "" || !double.TryParse(textBox2.Text, out price))
            {
                MessageBox.Show("نام و قیمت را وارد کنید");
                return;
            }
            Execute("insert into mehler (fpCode, name, price) values (@fpCode, @name, @price)",
                new SqlParameter("@fpCode", Public.PublicVars.fpCode), new SqlParameter("@name", textBox1.Text.Trim()), new SqlParameter("@price", price));
            // The boxes are cleared only after Execute returns. An exception from the insert skips
            // this line, so the typed values stay in place.
            textBox1.Text = textBox2.Text = "";
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            // The key comes from the hidden pk cell of the selected row.
            Execute("delete from mehler where pk = @pk", new SqlParameter("@pk", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value)));
            Grid1_Refresh();
        }

        internal static DataTable Select(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                // Parameters are bound by name, so every @name in the query needs a matching
                // SqlParameter.
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                // The connection is not opened here, because SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards.
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        internal static void Execute(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                // Unlike Select, this opens the connection explicitly, because ExecuteNonQuery
                // requires an open connection.
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
