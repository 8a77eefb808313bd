/*
 * Lists the current shop's receptions for one day, chosen by typing a date into a text box. The
 * controls are built in code. Load puts today's date in the box and shows that day, and the button
 * shows whatever date is typed. Any error from the query is shown in a message box, and the grid
 * keeps its last data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CyleNia.Reports1
{
    /// <summary>The customers of one day: the car receptions of the date chosen (today at first).</summary>
    public class CustomersDay : Form
    {
        /// <summary>
        /// A plain text box whose trimmed text is the date that gets queried.
        /// </summary>
        private TextBox calendar1;
        private DataGridView grid1;

        public CustomersDay()
        {
            this.Text = "مراجعین روز";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(760, 480);
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 45;
            Label label1 = new Label();
            label1.Text = "تاریخ :";
            label1.AutoSize = true;
            label1.Location = new Point(690, 14);
            calendar1 = new TextBox();
            calendar1.Location = new Point(530, 8);
            Button showBtn = new Button();
            showBtn.Text = "نمایش";
            showBtn.Location = new Point(420, 10);
            showBtn.Click += delegate { ShowDay(); };
            top.Controls.AddRange(new Control[] { label1, calendar1, showBtn });
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(grid1);
            // The panel is added after the grid, so it docks to the top first and the filled grid
            // takes the rest.
            this.Controls.Add(top);
            this.Load += delegate
            {
                calendar1.Text = Class1.GetCurrentDate();
                ShowDay();
            };
        }

        private void ShowDay()
        {
            try
            {
                // pDate must equal the trimmed text exactly, so the typed date needs the same
                // format as the stored values, such as the one GetCurrentDate returns. A date that
                // matches nothing gives an empty grid.
                grid1.DataSource = ParamSql.Select("select pCode as 'شماره پذیرش', pTime as 'ساعت', name as 'نام', tel as 'تلفن', mobile as 'موبایل', shasiNo as 'شماره شاسی', tahvilDate as 'تاریخ تحویل'" +
                    " from carreception where fpCode = @p0 and pDate = @p1 order by pCode", PublicVars.fpCode, calendar1.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
