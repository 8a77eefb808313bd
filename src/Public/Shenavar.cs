using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Shows the floating (shenavar) items of a document: the people, banks, warehouses, ...
    /// that its table holds, one row per item. The grid edits the caller's own table, so the
    /// items left ticked are the ones the caller saves. source names the calling screen.
    /// </summary>
    public partial class Shenavar : Form
    {
        private DataTable shenavarTbl;

        public Shenavar(DataTable shenavarTbl, string source)
        {
            this.shenavarTbl = shenavarTbl;
            InitializeComponent();
        }

        private void Shenavar_Load(object sender, EventArgs e)
        {
            grid1.DataSource = shenavarTbl;
            if (grid1.Columns.Contains("pk"))
            {
                grid1.Columns["pk"].Visible = false;
            }
            foreach (DataGridViewColumn column in grid1.Columns)
            {
                column.ReadOnly = column.ValueType != typeof(bool);
            }
        }

        private void Shenavar_FormClosing(object sender, FormClosingEventArgs e)
        {
            grid1.EndEdit();
        }

        private void Shenavar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
