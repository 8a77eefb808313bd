using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Public.Modules.CyleNia.Reports1
{
    /// <summary>
    /// The list of car receptions of the fiscal period received between two dates, with the
    /// customer, the car and the plate; a double-click opens the reception in its screen.
    /// </summary>
    public class ReceptionsReport : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private DataGridView grid1;

        public ReceptionsReport()
        {
            this.Text = "لیست پذیرش ها";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(900, 500);
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            Button showBtn = new Button();
            showBtn.Name = "showBtn";
            showBtn.Text = "نمایش";
            showBtn.Click += new EventHandler(showBtn_Click);
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.AutoSize = true;
            top.Controls.Add(new Label { Text = "از تاریخ", AutoSize = true });
            top.Controls.Add(calendar1);
            top.Controls.Add(new Label { Text = "تا تاریخ", AutoSize = true });
            top.Controls.Add(calendar2);
            top.Controls.Add(showBtn);
            grid1 = new DataGridView();
            grid1.Name = "grid1";
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
            this.Controls.Add(grid1);
            this.Controls.Add(top);
            this.Load += new EventHandler(ReceptionsReport_Load);
        }

        private void ReceptionsReport_Load(object sender, EventArgs e)
        {
            calendar1.SetDate(Class1.GetCurrentDate());
            calendar2.SetDate(Class1.GetCurrentDate());
            showBtn_Click(null, null);
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            grid1.DataSource = ParamSql.Select(
                "select carreception.pk, carreception.pcode as 'شماره پذیرش', carreception.pdate as 'تاریخ', carreception.pTime as 'ساعت', carreception.name as 'نام'," +
                " carreception.mobile as 'موبایل', carBrand.description as 'برند', carModel.description as 'مدل', carreception.pelakIran as 'پلاک', carreception.malekProb as 'اظهارات مالک'" +
                " from carreception left join carBrand on carBrand.pk = carreception.brandPK left join carModel on carModel.pk = carreception.modelPk" +
                " where carreception.fpCode = @p0 and carreception.pdate >= @p1 and carreception.pdate <= @p2 order by carreception.pcode",
                PublicVars.fpCode, calendar1.GetDate(), calendar2.GetDate());
            grid1.Columns["pk"].Visible = false;
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            global::CyleNia.Reception.receptionPK = Convert.ToInt64(grid1["pk", e.RowIndex].Value);
            new global::CyleNia.Reception().Show();
        }
    }
}
