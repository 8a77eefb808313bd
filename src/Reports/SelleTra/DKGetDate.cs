/*
 * Collects a date range for the purchase-request breakdown and opens it as a dialog. Load sets the
 * first calendar to the first day of the current year and the second to today. The button replaces
 * an empty date with a wide fixed bound and passes both dates to DKReport, whose query runs only
 * when that report is first shown. Keys go to the main form's hotkey handler first, then Escape
 * closes.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// Asks for a date range and opens the breakdown of the purchase requests (DKHeader/DKBody) in
    /// it: for each product, the quantity requested and the quantity the manager approved.
    /// </summary>
    public class DKGetDate : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Button showButton;

        public DKGetDate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "از تاریخ", Location = new System.Drawing.Point(400, 16), AutoSize = true };
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(250, 12);
            Label l2 = new Label { Text = "تا تاریخ", Location = new System.Drawing.Point(400, 50), AutoSize = true };
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2.Location = new System.Drawing.Point(250, 46);
            this.showButton = new Button { Text = "نمایش", Location = new System.Drawing.Point(20, 46), Width = 90 };
            this.showButton.Click += new EventHandler(this.showButton_Click);
            this.Controls.AddRange(new Control[] { l1, this.calendar1, l2, this.calendar2, this.showButton });
            this.ClientSize = new System.Drawing.Size(470, 90);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.DKGetDate_KeyDown);
            this.Load += new EventHandler(this.DKGetDate_Load);
            this.Name = "DKGetDate";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش تفکیکی درخواست های خرید";
        }

        private void DKGetDate_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // The first five characters keep the year and its slash, so a current date of
            // "1402/05/17" gives "1402/01/01".
            this.calendar1.SetDate(Class1.GetCurrentDate().Substring(0, 5) + "01/01");
            this.calendar2.SetDate(Class1.GetCurrentDate());
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            // An empty date covers the whole range, as GetDate does.
            string date1 = this.calendar1.GetDate() == string.Empty ? "1300/01/01" : this.calendar1.GetDate();
            string date2 = this.calendar2.GetDate() == string.Empty ? "1450/01/01" : this.calendar2.GetDate();
            // ShowDialog blocks here until the report is closed, so only one report from this form
            // is open at a time.
            new DKReport(date1, date2).ShowDialog();
        }

        private void DKGetDate_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is forwarded before the Escape check so application-wide hotkeys still work
            // while this form has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// The products of the purchase requests between two dates, with the quantities requested
        /// and approved.
        /// </summary>
        private class DKReport : Reports.SoodoZian.FactorSumList
        {
            public DKReport(string date1, string date2)
            {
                this.Name = "DKReport";
                this.Text = "درخواست های خرید از " + date1 + " تا " + date2;
                // The query waits for Shown, so constructing a DKReport does not touch the
                // database.
                this.Shown += delegate(object sender, EventArgs e)
                {
                    // Appending " 99" to the end date keeps date values that start with that day
                    // but carry more text, e.g. "1402/05/17 10:30" sorts below "1402/05/17 99".
                    // count(distinct DKHeader.pk) counts how many requests contain the product.
                    Fill("select products.code as [کد کالا], products.name as [نام کالا], sum(DKBody.quantity) as [تعداد درخواستی], sum(DKBody.managerQuantity) as [تعداد تایید شده], count(distinct DKHeader.pk) as [تعداد درخواست] " +
                        "from DKHeader inner join DKBody on DKHeader.pk = DKBody.headerPK inner join products on products.pk = DKBody.productPK " +
                        "where DKHeader.fpCode = @p0 and DKHeader.date >= @p1 and DKHeader.date <= @p2 group by products.code, products.name order by products.code",
                        PublicVars.fpCode, date1, date2 + " 99");
                };
            }
        }
    }
}
