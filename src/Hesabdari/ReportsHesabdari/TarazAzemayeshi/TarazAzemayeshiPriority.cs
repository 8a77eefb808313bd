/*
 * Lets the user tick which kol accounts of the current fiscal period appear and type their order.
 * Loading reads every kol row sorted by its current order, then by code. Saving writes each grid
 * row back by its hidden pk and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.ReportsHesabdari.TarazAzemayeshi
{
    // Which kol accounts the two-column trial balance lists (kol.tazShow) and in which order (kol.tazPriority).
    public class TarazAzemayeshiPriority : Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewCheckBoxColumn tazShow;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn tazPriority;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        public TarazAzemayeshiPriority()
        {
            InitializeComponent();
        }

        private void TarazAzemayeshiPriority_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select pk, code, name, tazShow, tazPriority from kol where fpCode = @p0 order by tazPriority, code", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                // tazShow counts as ticked only when its text is exactly 1.
                grid1.Rows.Add(row["tazShow"].ToString() == "1", row["pk"].ToString(), row["code"].ToString(), row["name"].ToString(), row["tazPriority"].ToString());
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its value is the one that gets saved.
                grid1.EndEdit();
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    long priority;
                    // An empty or non-numeric order leaves priority at 0 rather than failing.
                    long.TryParse(Convert.ToString(row.Cells["tazPriority"].Value), out priority);
                    ParamSql.Execute("update kol set tazShow = @p0, tazPriority = @p1 where pk = @p2",
                        Convert.ToBoolean(row.Cells["tazShow"].Value) ? 1 : 0, priority, Convert.ToInt64(row.Cells["pk"].Value));
                }
                // Rows are written one at a time. An error partway keeps the rows already saved,
                // shows the message and leaves the form open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void TarazAzemayeshiPriority_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tazShow = new DataGridViewCheckBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.tazPriority = new DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.tazShow.Name = "tazShow";
            this.tazShow.HeaderText = "نمایش";
            this.tazShow.FillWeight = 30;
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.code.Name = "code";
            this.code.HeaderText = "کد";
            this.code.ReadOnly = true;
            this.code.FillWeight = 40;
            this.name.Name = "name";
            this.name.HeaderText = "حساب کل";
            this.name.ReadOnly = true;
            this.name.FillWeight = 200;
            this.tazPriority.Name = "tazPriority";
            this.tazPriority.HeaderText = "ترتیب";
            this.tazPriority.FillWeight = 40;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.tazShow, this.pk, this.code, this.name, this.tazPriority });
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(484, 360);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.buttonX1.Location = new Point(8, 6);
            this.buttonX1.Size = new Size(100, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.ClientSize = new Size(500, 404);
            this.Controls.AddRange(new Control[] { this.grid1, this.buttonX1 });
            this.KeyPreview = true;
            this.Name = "TarazAzemayeshiPriority";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حسابهای تراز آزمایشی و ترتیب آنها";
            this.Load += new EventHandler(this.TarazAzemayeshiPriority_Load);
            this.KeyDown += new KeyEventHandler(this.TarazAzemayeshiPriority_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
