using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Renumbers the fiscal period's vouchers in date order: 1, 2, 3, ... by date, then by their old code.
    public class SortCodes : Form
    {
        private Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public SortCodes()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید شماره اسناد حسابداری به ترتیب تاریخ مرتب شوند؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                DataTable dt = ParamSql.Select("select pk from shheader where fpCode = @p0 order by date, code, pk", PublicVars.fpCode);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ParamSql.Execute("update shheader set code = @p0 where pk = @p1", i + 1, dt.Rows[i]["pk"]);
                }
                MessageBox.Show("شماره اسناد مرتب شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SortCodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(300, 40);
            this.label1.Text = "شماره همه اسناد حسابداری این دوره به ترتیب تاریخ از یک شماره گذاری می شود";
            this.buttonX1.Location = new Point(12, 60);
            this.buttonX1.Size = new Size(100, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "مرتب سازی";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(324, 96);
            this.Controls.AddRange(new Control[] { this.label1, this.buttonX1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SortCodes";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مرتب سازی شماره اسناد";
            this.KeyDown += new KeyEventHandler(this.SortCodes_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
