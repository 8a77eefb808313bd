using System;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The cities (city) offered in the contacts screen's city list; the contacts screen's other
    /// lists of names (ContactsAshnaee, ContactsVIP) are this screen on their own table.
    /// Names are added and deleted here; the screen that opened it reloads its list after it closes.
    /// </summary>
    public class City : Form
    {
        private DataGridView grid1;
        private TextBox textBox1;
        private Button buttonAdd;
        private Button buttonDelete;
        private readonly string table;
        private readonly bool ofPeriod;

        public City() : this("city", "شهر", false)
        {
        }

        /// <summary>The list of names in table; ofPeriod: only those of the current fiscal period are listed.</summary>
        protected City(string table, string title, bool ofPeriod)
        {
            this.table = table;
            this.ofPeriod = ofPeriod;
            InitializeComponent();
            Text = title;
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
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = ofPeriod ? Class1.Select("select pk, name from " + table + " where fpCode = @p0 order by name", PublicVars.fpCode)
                : Class1.Select("select pk, name from " + table + " order by name");
            grid1.Columns["pk"].Visible = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
                return;
            Class1.Execute("insert into " + table + " (fpCode, name) values (@p0, @p1)", PublicVars.fpCode, textBox1.Text.Trim());
            textBox1.Text = "";
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            Class1.Execute("delete from " + table + " where pk = @p0", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value));
            Grid1_Refresh();
        }
    }
}
