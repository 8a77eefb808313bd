/*
 * Builds a tickable grid in code and fills it on Load with the products of type 4 for
 * PublicVars.fpCode, ordered by name. Typing in the text box hides rows whose name or code lacks
 * the typed text. The button commits any pending edit and, only when wichForm is "export", hides
 * rows by tick state, hides the tick column and passes the grid to Class1.ExportToExcel. The form
 * then closes whatever wichForm holds. Row visibility is shared by filtering and export, and
 * export recomputes it for every row, overriding the filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Product
{
    /// <summary>
    /// Lists the services (products of type 4) of the fiscal period with a tick column. With
    /// "export", the ticked services (all of them when none is ticked) go to an Excel file.
    /// </summary>
    public class KhadamatSelect1 : Form
    {
        private string wichForm;
        private TextBox textBox1;
        private DataGridView grid1;
        private Button button1;

        public KhadamatSelect1(string wichForm)
        {
            this.wichForm = wichForm;
            Text = "انتخاب خدمات";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 620;
            Height = 480;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 40 };
            textBox1 = new TextBox { Left = 300, Top = 8, Width = 290 };
            button1 = new Button { Left = 10, Top = 6, Width = 100, Text = "تایید" };
            panel1.Controls.AddRange(new Control[] { textBox1, button1 });
            grid1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "", Width = 40 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد", ReadOnly = true });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "نام خدمت", ReadOnly = true, Width = 250 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "serialNo", HeaderText = "سریال", ReadOnly = true });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "minForooshPrice", HeaderText = "قیمت فروش", ReadOnly = true });
            Controls.Add(grid1);
            // Adding the panel last makes it dock to the top first, so the Fill grid takes only
            // the space below it instead of sliding underneath.
            Controls.Add(panel1);
            textBox1.TextChanged += textBox1_TextChanged;
            button1.Click += button1_Click;
            Load += KhadamatSelect1_Load;
        }

        private void KhadamatSelect1_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select code, name, serialNo, minForooshPrice from products where type = 4 and fpCode = @fpCode order by name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                // Fill opens and closes the connection itself.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // Every row starts unticked; DBNull values turn into empty strings through
                // ToString.
                grid1.Rows.Add(false, row["code"].ToString(), row["name"].ToString(), row["serialNo"].ToString(), row["minForooshPrice"].ToString());
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string filter = textBox1.Text.Trim();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                // Contains is a case-sensitive substring match, and an empty or all-space filter
                // shows every row.
                row.Visible = filter == string.Empty || row.Cells["name"].Value.ToString().Contains(filter) || row.Cells["code"].Value.ToString().Contains(filter);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Commits a tick still being edited, so the loops below read its new value.
            grid1.EndEdit();
            if (wichForm == "export")
            {
                bool anyTicked = false;
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    anyTicked |= Convert.ToBoolean(row.Cells["tik"].Value);
                }
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    // With three rows and only the second ticked, only the second stays visible;
                    // with none ticked, all three show, including rows the filter had hidden.
                    row.Visible = !anyTicked || Convert.ToBoolean(row.Cells["tik"].Value);
                }
                grid1.Columns["tik"].Visible = false;
                Class1.ExportToExcel(grid1);
            }
            Close();
        }
    }
}
