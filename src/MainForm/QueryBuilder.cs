/*
 * Runs the text of the upper box as one statement through ParamSql. If the text starts with
 * "select", the grid is bound to the returned table; otherwise the number Execute returns is shown
 * followed by "row(s)". The button and F5 both lead to Run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace MainForm
{
    /// <summary>
    /// Ctrl+Shift+Q in the main windows: a statement typed here runs on the program's database; the
    /// rows of a query are shown, and the count of rows another statement changed.
    /// </summary>
    public class QueryBuilder : Form
    {
        private TextBox textBox1;
        private DataGridView grid1;

        public QueryBuilder()
        {
            this.Text = "اجرای دستور روی بانک اطلاعاتی";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(800, 560);
            textBox1 = new TextBox();
            textBox1.Multiline = true;
            textBox1.Dock = DockStyle.Top;
            textBox1.Height = 120;
            textBox1.ScrollBars = ScrollBars.Vertical;
            Button runBtn = new Button();
            runBtn.Text = "(F5) اجرا";
            runBtn.Dock = DockStyle.Top;
            runBtn.Click += delegate { Run(); };
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            // The grid, set to Fill, is added before the two Top-docked controls. WinForms docks
            // the last-added control first, so textBox1 takes the very top, the button sits under
            // it, and the grid fills what is left.
            this.Controls.Add(grid1);
            this.Controls.Add(runBtn);
            this.Controls.Add(textBox1);
            // KeyPreview lets the form see F5 before the focused box or grid does, so F5 runs the
            // statement from anywhere in the window.
            this.KeyPreview = true;
            this.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.F5) Run(); };
        }

        private void Run()
        {
            string query = textBox1.Text.Trim();
            // Text that is empty or only whitespace is ignored, so nothing is sent to the
            // database.
            if (query == string.Empty)
                return;
            try
            {
                // Only the first word of the trimmed text decides the branch. A query that does
                // not begin with "select" is sent to Execute and gives a count, not rows.
                if (query.StartsWith("select", StringComparison.OrdinalIgnoreCase))
                    grid1.DataSource = ParamSql.Select(query);
                else
                    MessageBox.Show(ParamSql.Execute(query) + " row(s)");
            }
            catch (Exception ex)
            {
                // An error shows only its message, and the grid keeps the rows it already had.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
