/*
 * Gathers purchases and sales per product over a date range typed into two text boxes. The
 * controls are built in code, and on Load the range is set to the first day of the current year
 * through today. The button runs one grouped, parameterized query and binds its result to the
 * grid. Each pair of conditional sums picks out one factor type, so a single pass over the invoice
 * lines gives the quantity and the amount for all four types. The column headers come from the SQL
 * aliases. A failing query shows its message and leaves the grid as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.Tajmiee
{
    /// <summary>
    /// Purchases and sales gathered over a period: per product, the quantity and amount of its
    /// sales, sales returns, purchases and purchase returns.
    /// </summary>
    public class Tajmiee : Form
    {
        /// <summary>
        /// These are plain text boxes, not calendar controls. Their trimmed text goes into the
        /// query with a start or end time added.
        /// </summary>
        private TextBox calendar1;
        private TextBox calendar2;
        private DataGridView grid1;

        public Tajmiee()
        {
            this.Text = "گزارش تجمیعی خرید و فروش";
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
            // The grid is added before the top panel. Docking is laid out from the last control
            // added, so the panel takes its strip first and the grid fills what remains.
            this.Controls.Add(top);
            this.Load += delegate
            {
                // Substring(0, 4) takes the leading year of GetCurrentDate, so "YYYY/MM/DD"
                // becomes "YYYY/01/01". This runs on Load, so the date is the one when the window
                // opens.
                calendar1.Text = Class1.GetCurrentDate().Substring(0, 4) + "/01/01";
                calendar2.Text = Class1.GetCurrentDate();
            };
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Lines are grouped by product code and name. The in-list keeps out invoice types
                // other than these four, so products with only other types get no row. The inner
                // join with products drops lines without a product. Example: one foroosh line with
                // quantity 3 and amount 300, plus one kharid line with quantity 5 and amount 400,
                // gives sales 3 and 300, purchases 5 and 400, and zeros for both returns. @p0, @p1
                // and @p2 take the arguments in order.
                grid1.DataSource = ParamSql.Select("select products.code as 'کد کالا', products.name as 'نام کالا'," +
                    " sum(case when factorHeader.factorType = 'foroosh' then factorBody.quantity else 0 end) as 'تعداد فروش', sum(case when factorHeader.factorType = 'foroosh' then factorBody.totalPrice3 else 0 end) as 'مبلغ فروش'," +
                    " sum(case when factorHeader.factorType = 'bforoosh' then factorBody.quantity else 0 end) as 'تعداد برگشت از فروش', sum(case when factorHeader.factorType = 'bforoosh' then factorBody.totalPrice3 else 0 end) as 'مبلغ برگشت از فروش'," +
                    " sum(case when factorHeader.factorType = 'kharid' then factorBody.quantity else 0 end) as 'تعداد خرید', sum(case when factorHeader.factorType = 'kharid' then factorBody.totalPrice3 else 0 end) as 'مبلغ خرید'," +
                    " sum(case when factorHeader.factorType = 'bkharid' then factorBody.quantity else 0 end) as 'تعداد برگشت از خرید', sum(case when factorHeader.factorType = 'bkharid' then factorBody.totalPrice3 else 0 end) as 'مبلغ برگشت از خرید'" +
                    " from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on products.pk = factorBody.productPK" +
                    " where factorHeader.fpCode = @p0 and factorHeader.date >= @p1 and factorHeader.date <= @p2 and factorHeader.factorType in ('foroosh','bforoosh','kharid','bkharid')" +
                    " group by products.code, products.name order by products.code",
                    PublicVars.fpCode, calendar1.Text.Trim() + " 00:00:00", calendar2.Text.Trim() + " 23:59:59");
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the previous result stays in the grid.
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
