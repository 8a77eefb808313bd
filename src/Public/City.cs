using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The cities (city) offered in the contacts screen's city list.
    /// Names are added and deleted here; the screen that opened it reloads its list after it closes.
    /// </summary>
    public class City : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private Button buttonAdd;
        private Button buttonDelete;

        public City()
        {
            InitializeComponent();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView { Left = 10, Top = 70, Width = 360, Height = 260, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            textBox1 = new TextBox { Left = 10, Top = 10, Width = 360 };
            buttonAdd = new Button { Left = 190, Top = 38, Width = 180, Text = "ثبت" };
            buttonDelete = new Button { Left = 10, Top = 38, Width = 170, Text = "حذف" };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            Controls.AddRange(new Control[] { grid1, textBox1, buttonAdd, buttonDelete });
            ClientSize = new System.Drawing.Size(380, 340);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "شهر";
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Select("select pk, name from city order by name");
            grid1.Columns["pk"].Visible = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
                return;
            Execute("insert into city (fpCode, name) values (@fpCode, @name)",
                new SqlParameter("@fpCode", Public.PublicVars.fpCode), new SqlParameter("@name", textBox1.Text.Trim()));
            textBox1.Text = "";
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            Execute("delete from city where pk = @pk", new SqlParameter("@pk", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value)));
            Grid1_Refresh();
        }

        private static DataTable Select(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        private static void Execute(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
