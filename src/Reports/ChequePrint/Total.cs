/*
 * Lists the cheques of the current fiscal period with their payee and prints the selected one
 * through a print preview. The grid is filled on Load. The print button copies the current row
 * into the cheque field, and doc_PrintPage reads that row by column position, so the select list
 * order and those indices must stay in step. ToWords spells the amount in Persian, three digits at
 * a time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Public;

namespace Reports.ChequePrint
{
    /// <summary>
    /// Cheque printing: the cheques of the fiscal period; the one chosen is printed with its due
    /// date, its amount in figures and in words, and the payee.
    /// </summary>
    public class Total : Form
    {
        private DataGridView grid1;
        /// <summary>
        /// Set by the print button before the preview renders; doc_PrintPage reads it on every page
        /// it draws.
        /// </summary>
        private DataRow cheque;

        public Total()
        {
            this.Text = "چاپ چک";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(760, 480);
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Button printBtn = new Button();
            printBtn.Text = "چاپ چک";
            printBtn.Dock = DockStyle.Bottom;
            printBtn.Click += new EventHandler(printBtn_Click);
            this.Controls.Add(grid1);
            this.Controls.Add(printBtn);
            this.Load += delegate
            {
                grid1.DataSource = ParamSql.Select("select cheque.pk, cheque.number as 'شماره چک', cheque.sarresidDate as 'تاریخ سررسید', cheque.price as 'مبلغ', cheque.bank as 'بانک'," +
                    " contacts.HAName as 'نام', contacts.HAFamily as 'نام خانوادگی', contacts.HOName as 'نام شرکت'" +
                    " from cheque left join contacts on contacts.pk = cheque.girandeh where cheque.fpCode = @p0 order by cheque.sarresidDate", PublicVars.fpCode);
                // The key column stays in the bound data but is hidden. This line must run after
                // DataSource is set, because the column is generated only by binding.
                grid1.Columns["pk"].Visible = false;
            };
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            cheque = ((DataRowView)grid1.CurrentRow.DataBoundItem).Row;
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = doc;
            preview.ShowDialog();
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Tahoma", 11F);
            StringFormat rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            // Column 3 is the price. It goes through double so that a decimal value is accepted,
            // and Convert.ToInt64 rounds it to a whole number, e.g. 1250.7 becomes 1251.
            long price = Convert.ToInt64(Convert.ToDouble(cheque[3]));
            float right = e.MarginBounds.Right;
            e.Graphics.DrawString("تاریخ : " + cheque[2], font, Brushes.Black, right, e.MarginBounds.Top, rtl);
            e.Graphics.DrawString("مبلغ : " + price.ToString("#,0") + " ریال", font, Brushes.Black, right, e.MarginBounds.Top + 40, rtl);
            e.Graphics.DrawString("به حروف : " + ToWords(price) + " ریال", font, Brushes.Black, right, e.MarginBounds.Top + 80, rtl);
            // Columns 5 to 7 are the first name, the last name and the company name. Trim removes
            // the spaces left at either end when the outer parts are empty.
            e.Graphics.DrawString("در وجه : " + (cheque[5] + " " + cheque[6] + " " + cheque[7]).Trim(), font, Brushes.Black, right, e.MarginBounds.Top + 120, rtl);
        }

        private static readonly string[] ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه", "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] hundreds = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] groups = { "", " هزار", " میلیون", " میلیارد", " هزار میلیارد" };

        /// <summary>An amount in Persian words, e.g. 1250 as "یک هزار و دویست و پنجاه".</summary>
        public static string ToWords(long value)
        {
            if (value == 0)
                return "صفر";
            string result = string.Empty;
            // Each pass takes the lowest three digits, then divides by 1000 and moves to the next
            // group name. The groups table covers values below 10^15. A negative value never
            // enters the loop and returns an empty string.
            for (int g = 0; value > 0; g++, value /= 1000)
            {
                int n = (int)(value % 1000);
                // A group of all zeros adds nothing, e.g. 1000005 gives "یک میلیون و پنج" with no
                // thousands part.
                if (n == 0)
                    continue;
                string part = hundreds[n / 100];
                int rest = n % 100;
                // A remainder below twenty is one lookup in ones. Otherwise the tens word is
                // joined to the ones word by " و ", e.g. 45 gives tens[4] and ones[5].
                string restWords = rest < 20 ? ones[rest] : tens[rest / 10] + (rest % 10 > 0 ? " و " + ones[rest % 10] : "");
                if (restWords != string.Empty)
                    part = part == string.Empty ? restWords : part + " و " + restWords;
                // Higher groups go in front of what is already built. For 1250, "دویست و پنجاه"
                // comes first, then "یک هزار" is put ahead of it.
                result = result == string.Empty ? part + groups[g] : part + groups[g] + " و " + result;
            }
            return result;
        }
    }
}
