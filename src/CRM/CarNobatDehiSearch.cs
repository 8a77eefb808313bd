using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// Finds a car workshop appointment (cyleniaNobatdehi) of the current fiscal period by name,
    /// family, mobile or plate; Enter or a double click hands the picked appointment's pk to the
    /// screen named by source and closes.
    /// </summary>
    public class CarNobatDehiSearch : Form
    {
        private string source;
        private TextBox textBox1;
        private DataGridView grid1;

        public CarNobatDehiSearch(string source)
        {
            this.source = source;
            InitializeComponent();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            textBox1 = new TextBox { Left = 10, Top = 10, Width = 560 };
            grid1 = new DataGridView { Left = 10, Top = 40, Width = 560, Height = 320, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            textBox1.TextChanged += (s, e) => Grid1_Refresh();
            textBox1.KeyDown += grid1_KeyDown;
            grid1.KeyDown += grid1_KeyDown;
            grid1.DoubleClick += (s, e) => Pick();
            Controls.AddRange(new Control[] { textBox1, grid1 });
            ClientSize = new System.Drawing.Size(580, 370);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "جستجوی نوبت";
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Select("select pk, haname, haFamily, mobile, nobatDate, nobatTime, pelakSayer from cyleniaNobatdehi where fpCode = @fpCode"
                + " and (haname like @text or haFamily like @text or mobile like @text or pelakSayer like @text) order by pk desc",
                new SqlParameter("@fpCode", Public.PublicVars.fpCode), new SqlParameter("@text", "%" + textBox1.Text.Trim() + "%"));
            grid1.Columns["pk"].Visible = false;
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

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Pick();
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void Pick()
        {
            if (grid1.CurrentRow == null)
                return;
            long pk = Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
            if (source == "contactssimple")
            {
                Customization.CylaNo.ContactsSimple1.nobatDehiPK = pk;
            }
            Close();
        }
    }
}
