/*
 * A report window with two plain text boxes for the date range and a grid. On load, the boxes are
 * filled with the start of the current year and today. The show button runs one grouped query over
 * the current fiscal period's invoice lines and binds its result straight to the grid, so the
 * grid's columns and captions are the query's column aliases. Any failure of the query is reported
 * in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.InputOutput
{
    /// <summary>
    /// Goods in and out over a period: per product, the quantities that came in (purchases, sales
    /// returns, goods held for others, opening stock, active receipts) and went out (sales,
    /// purchase returns, goods given back, Evbera and service invoices, active issues), as the
    /// stock card counts them.
    /// </summary>
    public class InputOutput : Form
    {
        private TextBox calendar1;
        private TextBox calendar2;
        private DataGridView grid1;

        public InputOutput()
        {
            this.Text = "ورود و خروج کالا";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(760, 520);
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 45;
            Label label1 = new Label();
            label1.Text = "از تاریخ :";
            label1.AutoSize = true;
            label1.Location = new Point(680, 14);
            calendar1 = new TextBox();
            calendar1.Location = new Point(520, 8);
            Label label2 = new Label();
            label2.Text = "تا تاریخ :";
            label2.AutoSize = true;
            label2.Location = new Point(450, 14);
            calendar2 = new TextBox();
            calendar2.Location = new Point(290, 8);
            Button showBtn = new Button();
            showBtn.Text = "نمایش";
            showBtn.Location = new Point(180, 10);
            showBtn.Click += new EventHandler(showBtn_Click);
            top.Controls.AddRange(new Control[] { label1, calendar1, label2, calendar2, showBtn });
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(grid1);
            // Added after the grid so that the panel is docked first and the filling grid takes
            // only the space below it.
            this.Controls.Add(top);
            this.Load += delegate
            {
                // The first four characters of the current date, its year, joined with "/01/01"
                // give the first day of that year.
                calendar1.Text = Class1.GetCurrentDate().Substring(0, 4) + "/01/01";
                calendar2.Text = Class1.GetCurrentDate();
            };
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Each row sums one product's line quantities into two columns. Receipt and issue
                // types count only when their header is active. A line of any other type adds 0 to
                // both columns, but its product still gets a row. The text of the date boxes is
                // bound unchecked to @p1 and @p2, padded to the start of the first day and the end
                // of the last day, so the last day is included whole.
                grid1.DataSource = ParamSql.Select("select products.code as 'کد کالا', products.name as 'نام کالا'," +
                    " sum(case when factorHeader.factorType in ('damani','kharid','bforoosh','avaledore') or (factorHeader.factorType in ('resid','residcarfix') and factorHeader.active = 1) then factorBody.quantity else 0 end) as 'ورودی'," +
                    " sum(case when factorHeader.factorType in ('pamani','cylenia','foroosh','evbera','bkharid') or (factorHeader.factorType in ('havaleh','havalehcarfix') and factorHeader.active = 1) then factorBody.quantity else 0 end) as 'خروجی'" +
                    " from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorBody.productPK" +
                    " where factorHeader.fpCode = @p0 and factorHeader.date >= @p1 and factorHeader.date <= @p2" +
                    " group by products.code, products.name order by products.code",
                    PublicVars.fpCode, calendar1.Text.Trim() + " 00:00:00", calendar2.Text.Trim() + " 23:59:59");
            }
            catch (Exception ex)
            {
                // Bad date text or any database error lands here, and the grid keeps its previous
                // contents.
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
