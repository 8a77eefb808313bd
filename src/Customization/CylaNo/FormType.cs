/*
 * Lists the cylaNoFormType rows for the current fpCode in a read-only grid. It adds a row from the
 * trimmed text box and deletes the grid's current row by its hidden pk. Each add or delete ends
 * with Grid1_Refresh, so the grid is read again from the database after every change.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// The form types (cylaNoFormType) of the current fiscal period that the products screen
    /// offers in its list; rows are added and deleted here, and the list reloads when this closes.
    /// </summary>
    public class FormType : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private Button buttonAdd;
        private Button buttonDelete;

        public FormType()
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
            Text = "نوع فرم";
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Public.DBManagement.MainAction.PublicSelect("select pk, name from cylaNoFormType where fpCode = " + Public.PublicVars.fpCode + " order by name");
            // The pk column must stay in the bound table because delete reads it from the current
            // row. It is only hidden from view.
            grid1.Columns["pk"].Visible = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty, so nothing is inserted.
            if (textBox1.Text.Trim() == "")
                return;
            Zarayeb.Execute("insert into cylaNoFormType (fpCode, name) values (@fpCode, @name)",
                new SqlParameter("@fpCode", Public.PublicVars.fpCode), new SqlParameter("@name", textBox1.Text.Trim()));
            textBox1.Text = "";
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            Zarayeb.Execute("delete from cylaNoFormType where pk = @pk", new SqlParameter("@pk", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value)));
            Grid1_Refresh();
        }
    }
}
