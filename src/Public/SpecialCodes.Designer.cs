using System.Windows.Forms;

namespace Public
{
    public partial class SpecialCodes
    {
        private DataGridView grid1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button buttonAdd;
        private Button buttonDelete;

        private void InitializeComponent()
        {
            SuspendLayout();
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            radioButton1 = new RadioButton { Name = "radioButton1", Text = "اول دوره", Checked = true, Location = new System.Drawing.Point(8, 8), AutoSize = true };
            radioButton2 = new RadioButton { Name = "radioButton2", Text = "کل", Location = new System.Drawing.Point(110, 8), AutoSize = true };
            buttonAdd = new Button { Name = "buttonAdd", Text = "افزودن", Location = new System.Drawing.Point(220, 5) };
            buttonDelete = new Button { Name = "buttonDelete", Text = "حذف", Location = new System.Drawing.Point(310, 5) };
            radioButton1.CheckedChanged += new System.EventHandler(radioButton_CheckedChanged);
            buttonAdd.Click += new System.EventHandler(buttonAdd_Click);
            buttonDelete.Click += new System.EventHandler(buttonDelete_Click);
            top.Controls.AddRange(new Control[] { radioButton1, radioButton2, buttonAdd, buttonDelete });
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
            grid1.Columns.Add("kol", "کل");
            grid1.Columns.Add("moeen", "معین");
            grid1.Columns.Add("tafsili", "تفصیلی");
            Controls.Add(grid1);
            Controls.Add(top);
            ClientSize = new System.Drawing.Size(600, 400);
            KeyPreview = true;
            KeyDown += new KeyEventHandler(SpecialCodes_KeyDown);
            Load += new System.EventHandler(SpecialCodes_Load);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "کدهای خاص سرمایه";
            ResumeLayout(false);
        }
    }
}
