using System.Windows.Forms;

namespace Public
{
    public partial class FactorsList
    {
        private DataGridView grid1;

        private void InitializeComponent()
        {
            SuspendLayout();
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
            grid1.Columns.Add("pk", "pk");
            grid1.Columns.Add("factorType", "factorType");
            grid1.Columns.Add("code", "شماره فاکتور");
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("type", "نوع");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["factorType"].Visible = false;
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
            grid1.KeyDown += new KeyEventHandler(grid1_KeyDown);
            Controls.Add(grid1);
            ClientSize = new System.Drawing.Size(700, 450);
            KeyPreview = true;
            KeyDown += new KeyEventHandler(FactorsList_KeyDown);
            Load += new System.EventHandler(FactorsList_Load);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست فاکتورها";
            ResumeLayout(false);
        }
    }
}
