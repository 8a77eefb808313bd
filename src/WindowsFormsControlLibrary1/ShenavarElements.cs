using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Shows the floating elements (cost centres, projects, ...) ticked in a TShenavar: their group
    /// and name, as TShenavar.GetData hands them over.
    /// </summary>
    public class ShenavarElements : Form
    {
        private DataGridView grid1;

        public ShenavarElements(DataTable elements)
        {
            InitializeComponent();
            grid1.DataSource = elements;
            grid1.Columns["group"].Visible = false;
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["groupFarsi"].HeaderText = "گروه";
            grid1.Columns["name"].HeaderText = "نام";
        }

        private void ShenavarElements_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(500, 400);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.Name = "ShenavarElements";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "عناصر شناور";
            this.KeyDown += new KeyEventHandler(this.ShenavarElements_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
