/*
 * Lists the invoices whose settlement date falls in the constructor's range. It loads them once on
 * Load through a parameterized query and fills a fixed-column grid row by row. The two static
 * fields are one-shot options the caller sets before opening, and Load reads and resets them
 * first, so each opening sees them only once.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Invoices of the fiscal period whose settlement date (tasviyehDate) falls between two
    /// dates, with their customer and total. factorType1 names the invoice types to list (all
    /// sales and purchase types when it is not set). With show set, as the main window does at
    /// start for the reminders, the window closes by itself when nothing is due; both are used up
    /// by one opening.
    /// </summary>
    public class SarresidFactor : Form
    {
        /// <summary>
        /// SarresidFactor_Load reads and then clears this field, so set it again before every
        /// opening that should close itself when nothing is due.
        /// </summary>
        public static bool show = false;
        public static string[] factorType1 = null;

        private readonly string firstDate;
        private readonly string secondDate;
        private DataGridView grid1;

        public SarresidFactor(string firstDate, string secondDate)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("type", "نوع");
            this.grid1.Columns.Add("code", "شماره");
            this.grid1.Columns.Add("customer", "شخص");
            this.grid1.Columns.Add("date", "تاریخ فاکتور");
            this.grid1.Columns.Add("tasviyehDate", "تاریخ تسویه");
            this.grid1.Columns.Add("total", "مبلغ");
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += new EventHandler(this.SarresidFactor_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سررسید فاکتورها";
        }

        private void SarresidFactor_Load(object sender, EventArgs e)
        {
            // Both statics are reset before the query runs, so even a failed load leaves the
            // defaults for the next opening.
            string[] types = factorType1 ?? new string[] { "foroosh", "kharid", "bforoosh", "bkharid" };
            bool closeWhenEmpty = show;
            show = false;
            factorType1 = null;

            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand())
            {
                string typeList = string.Empty;
                for (int i = 0; i < types.Length; i++)
                {
                    // One placeholder is made per type, each bound to its value on the same
                    // command; for example, the four default types give "@t0,@t1,@t2,@t3".
                    typeList += (i == 0 ? "@t" : ",@t") + i;
                    cmd.Parameters.AddWithValue("@t" + i, types[i]);
                }
                // Dates compare as stored text, with both ends inclusive. The left join keeps
                // invoices that have no matching contact, and the subquery yields null for an
                // invoice without body rows.
                cmd.CommandText = "select factorHeader.factorType, factorHeader.code, factorHeader.date, factorHeader.tasviyehDate, contacts.HAName, contacts.HAFamily, contacts.HOName, (select sum(totalPrice3) from factorBody where factorBody.headerCode = factorHeader.pk) as total from factorHeader left join contacts on factorHeader.customerPK = contacts.pk where factorHeader.fpCode = @fpCode and factorHeader.factorType in (" + typeList + ") and factorHeader.tasviyehDate >= @firstDate and factorHeader.tasviyehDate <= @secondDate order by factorHeader.tasviyehDate, factorHeader.code";
                cmd.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@firstDate", this.firstDate);
                cmd.Parameters.AddWithValue("@secondDate", this.secondDate);
                cmd.Connection = con;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(table);
                }
            }
            Public.Class1 cls = new Public.Class1();
            foreach (DataRow row in table.Rows)
            {
                // Null name parts turn into empty text and Trim drops the spare spaces, while a
                // null total is shown as 0.
                this.grid1.Rows.Add(cls.GetFactorType(row["factorType"].ToString()), row["code"], (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim(), row["date"], row["tasviyehDate"], Public.Class1.money(Convert.ToString(row["total"] == DBNull.Value ? 0 : row["total"])));
            }
            if (closeWhenEmpty && table.Rows.Count == 0)
            {
                // The close is posted rather than called, so it runs only after Load has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
