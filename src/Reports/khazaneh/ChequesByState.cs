using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.khazaneh
{
    /// <summary>
    /// The cheques of the fiscal period in the states given, with their giver, receiver, bank, due
    /// date and amount, and their total. Cheque states: 1 in the cash box, 2 deposited to our
    /// account, 3 collected, 4 cashed, 5 passed on, 6 our cheque given, 7 customer's bounced,
    /// 8 ours cashed, 9 ours collected, 10 ours bounced.
    /// </summary>
    public class ChequesByState : Form
    {
        public static readonly string[] StateNames = { "", "در صندوق است", "به حساب گذاشته ایم", "وصول شده", "نقد کرده ایم", "خرج کرده ایم",
            "داده ایم", "برگشت خورده", "نقد کرده ایم", "وصول شده", "برگشت خورده" };

        protected DataGridView grid1;
        protected Label label1;
        private readonly int[] states;

        public ChequesByState(string title, params int[] states)
        {
            this.states = states;
            InitializeComponent();
            Text = title + " - " + PublicVars.fpName + " - " + PublicVars.userName;
            Shown += (sender, e) => GetInfo();
        }

        /// <summary>
        /// Fills the grid from the database; the total goes to label1 and the grid rows' Tag
        /// holds each cheque's key.
        /// </summary>
        public void GetInfo()
        {
            string query = "select cheque.pk, cheque.number, cheque.sarresidDate, cheque.price, cheque.state, cheque.date, coalesce(bank2.name, bank1.name) as bankName," +
                " d.HAFamily as dFamily, d.HAName as dName, d.HOName as dHOName, g.HAFamily as gFamily, g.HAName as gName, g.HOName as gHOName" +
                " from cheque left join bank2 on bank2.pk = cheque.bank and cheque.dahandeh > 0 left join bank1 on bank1.pk = cheque.bank and cheque.dahandeh <= 0 left join contacts d on d.pk = cheque.dahandeh left join contacts g on g.pk = cheque.girandeh" +
                " where cheque.fpCode = @p0";
            object[] values = new object[states.Length + 1];
            values[0] = PublicVars.fpCode;
            if (states.Length > 0)
            {
                string[] names = new string[states.Length];
                for (int i = 0; i < states.Length; i++)
                {
                    names[i] = "@p" + (i + 1);
                    values[i + 1] = states[i];
                }
                query += " and cheque.state in (" + string.Join(",", names) + ")";
            }
            DataTable dt = ParamSql.Select(query + " order by cheque.sarresidDate, cheque.pk", values);
            grid1.Rows.Clear();
            double total = 0;
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                grid1.Rows[i].Tag = Convert.ToInt64(row["pk"]);
                grid1["number", i].Value = row["number"].ToString();
                grid1["bank", i].Value = row["bankName"].ToString();
                grid1["sarresidDate", i].Value = row["sarresidDate"].ToString();
                grid1["price", i].Value = Class1.money(row["price"].ToString());
                grid1["dahandeh", i].Value = (row["dFamily"] + " " + row["dName"] + " " + row["dHOName"]).Trim();
                grid1["girandeh", i].Value = (row["gFamily"] + " " + row["gName"] + " " + row["gHOName"]).Trim();
                int state = Convert.ToInt32(row["state"]);
                grid1["state", i].Value = state > 0 && state < StateNames.Length ? StateNames[state] : "";
                total += Convert.ToDouble(row["price"]);
            }
            label1.Text = "تعداد : " + dt.Rows.Count + "   جمع : " + Class1.money(total.ToString());
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.ReadOnly = true;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.Columns.Add("number", "شماره چک");
            grid1.Columns.Add("bank", "بانک");
            grid1.Columns.Add("sarresidDate", "سررسید");
            grid1.Columns.Add("price", "مبلغ");
            grid1.Columns.Add("dahandeh", "دهنده");
            grid1.Columns.Add("girandeh", "گیرنده");
            grid1.Columns.Add("state", "وضعیت");
            label1.Dock = DockStyle.Bottom;
            label1.Height = 28;
            label1.Name = "label1";
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(grid1);
            Controls.Add(label1);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>Customers' cheques deposited to our bank account, waiting to be collected.</summary>
    public class DarJaryanVosool : ChequesByState { public DarJaryanVosool() : base("چکهای در جریان وصول", 2) { } }

    /// <summary>Customers' cheques passed on to others.</summary>
    public class VagozarShodehCustomer : ChequesByState { public VagozarShodehCustomer() : base("چکهای واگذار شده", 5) { } }

    /// <summary>Customers' cheques collected through our bank account.</summary>
    public class VosoolShodeh : ChequesByState { public VosoolShodeh() : base("چکهای وصول شده مشتریان", 3) { } }

    /// <summary>Our cheques collected by their holders.</summary>
    public class VosoolShodehUS : ChequesByState { public VosoolShodehUS() : base("چکهای وصول شده خودمان", 9) { } }

    /// <summary>Customers' cheques cashed at the bank.</summary>
    public class NaqdShodehCustomer : ChequesByState { public NaqdShodehCustomer() : base("چکهای نقد شده مشتریان", 4) { } }

    /// <summary>Our cheques cashed.</summary>
    public class NaqdShodehUS : ChequesByState { public NaqdShodehUS() : base("چکهای نقد شده خودمان", 8) { } }

    /// <summary>Customers' bounced cheques.</summary>
    public class BargashtiCustomer : ChequesByState { public BargashtiCustomer() : base("چکهای برگشتی مشتریان", 7) { } }

    /// <summary>Our bounced cheques.</summary>
    public class BargashtiUS : ChequesByState { public BargashtiUS() : base("چکهای برگشتی خودمان", 10) { } }

    /// <summary>Our cheques given and not yet collected (notes payable).</summary>
    public class AsnadPardakhtaniUS : ChequesByState { public AsnadPardakhtaniUS() : base("اسناد پرداختنی", 6) { } }

    /// <summary>Every cheque of the fiscal period, in any state.</summary>
    public class DaftarTotalCheques : ChequesByState { public DaftarTotalCheques() : base("دفتر کل چکها") { } }
}
