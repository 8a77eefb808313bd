/*
 * Builds its layout in code: a top strip with a label, a search box and a button, and a read-only
 * grid filling the rest. Enter in the box and the button both run the same search. The search
 * matches the trimmed text exactly against the plate, other plate, chassis and VIN columns, then
 * binds the result so the grid generates its columns from the Persian aliases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The history of one car: every reception of the car whose plate, chassis number or VIN is
    /// given, in all fiscal periods, oldest first, with its mileage, the owner's complaint and the
    /// service invoices issued on it (CarFactorReceptionAssign).
    /// </summary>
    public class CarHistory : Form
    {
        private TextBox textBox1;
        private DataGridView grid1;

        public CarHistory()
        {
            this.Text = "تاریخچه خودرو";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(900, 500);
            textBox1 = new TextBox();
            textBox1.Name = "textBox1";
            textBox1.Width = 250;
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            Button searchBtn = new Button();
            searchBtn.Name = "searchBtn";
            searchBtn.Text = "جستجو";
            searchBtn.Click += new EventHandler(searchBtn_Click);
            FlowLayoutPanel top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            top.Controls.Add(new Label { Text = "پلاک، شماره شاسی یا VIN", AutoSize = true });
            top.Controls.Add(textBox1);
            top.Controls.Add(searchBtn);
            grid1 = new DataGridView();
            grid1.Name = "grid1";
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The fill grid is added before the top strip so the strip is docked first and the
            // grid takes only the remaining area.
            this.Controls.Add(grid1);
            this.Controls.Add(top);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The click handler ignores its arguments, so passing nulls is enough.
                searchBtn_Click(null, null);
            }
        }

        private void searchBtn_Click(object sender, EventArgs e)
        {
            // Trimming keeps stray spaces from defeating the exact match. A blank entry warns,
            // puts focus back in the box and runs no query.
            string car = textBox1.Text.Trim();
            if (car == string.Empty)
            {
                MessageBox.Show("لطفا پلاک یا شماره شاسی خودرو را وارد نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                textBox1.Focus();
                return;
            }
            // Matching uses equality, not LIKE, so part of a plate finds nothing. The join on both
            // receptionPK and fpCode repeats a reception once per invoice: one with two invoices
            // gives two rows, and one with none gives one row with empty invoice cells. pk breaks
            // ties between receptions of the same date.
            grid1.DataSource = ParamSql.Select(
                "select carreception.pk, carreception.fpCode as 'دوره', carreception.pcode as 'شماره پذیرش', carreception.pdate as 'تاریخ پذیرش'," +
                " carreception.name as 'نام', carreception.pelakIran as 'پلاک', carreception.karkardNow as 'کارکرد', carreception.malekProb as 'اظهارات مالک'," +
                " factorHeader.code as 'شماره فاکتور', factorHeader.date as 'تاریخ فاکتور'" +
                " from carreception left join CarFactorReceptionAssign on CarFactorReceptionAssign.receptionPK = carreception.pk and CarFactorReceptionAssign.fpCode = carreception.fpCode" +
                " left join factorHeader on factorHeader.pk = CarFactorReceptionAssign.factorPK" +
                " where carreception.pelakIran = @p0 or carreception.shasiNo = @p0 or carreception.vin = @p0 or carreception.pelakSayer = @p0" +
                " order by carreception.pdate, carreception.pk", car);
            // The pk column exists only after binding has generated columns. It is hidden but kept
            // in the row data.
            if (grid1.Columns.Contains("pk"))
            {
                grid1.Columns["pk"].Visible = false;
            }
        }
    }
}
