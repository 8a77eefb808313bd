/*
 * Shows every cheque of the fiscal period in which one person is the giver or the receiver. The
 * constructor keeps the key and puts the person's name in the title. Shown runs GetInfo, so the
 * query runs once the window is on screen. GetInfo fills the grid and keeps a count and a total
 * for each state, then writes a summary of them to label1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.khazaneh
{
    /// <summary>
    /// The cheques of one person in the fiscal period, received from them (dahandeh) or given to
    /// them (girandeh), each with its state, and the count and total per state. Opened from the
    /// person's account statement.
    /// </summary>
    public class ChequesStatus : Form
    {
        private readonly long customerPK;
        private DataGridView grid1;
        private Label label1;

        public ChequesStatus(long customerPK)
        {
            this.customerPK = customerPK;
            InitializeComponent();
            Text = "وضعیت چک ها - " + new Class1().GetCustomerName(customerPK, PublicVars.publicConString) + " - " + PublicVars.fpName + " - " + PublicVars.userName;
            Shown += (sender, e) => GetInfo();
        }

        public void GetInfo()
        {
            // @p1 is used twice, so the person is matched against both dahandeh and girandeh with
            // one value.
            DataTable dt = ParamSql.Select("select cheque.pk, cheque.number, cheque.sarresidDate, cheque.price, cheque.state, cheque.dahandeh, cheque.description, bank2.name as bankName" +
                " from cheque left join bank2 on bank2.pk = cheque.bank where cheque.fpCode = @p0 and (cheque.dahandeh = @p1 or cheque.girandeh = @p1)" +
                " order by cheque.sarresidDate, cheque.pk", PublicVars.fpCode, customerPK);
            grid1.Rows.Clear();
            // Both dictionaries use the same state keys, so counts[t.Key] always exists below.
            // Being sorted, they list the states in ascending number.
            SortedDictionary<int, double> totals = new SortedDictionary<int, double>();
            SortedDictionary<int, int> counts = new SortedDictionary<int, int>();
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                grid1.Rows[i].Tag = Convert.ToInt64(row["pk"]);
                grid1["number", i].Value = row["number"].ToString();
                grid1["bank", i].Value = row["bankName"].ToString();
                grid1["sarresidDate", i].Value = row["sarresidDate"].ToString();
                grid1["price", i].Value = Class1.money(row["price"].ToString());
                // When the person is the dahandeh the cheque is marked received; otherwise it is
                // marked paid.
                grid1["kind", i].Value = Convert.ToInt64(row["dahandeh"]) == customerPK ? "دریافتی" : "پرداختی";
                int state = Convert.ToInt32(row["state"]);
                // A state outside 1..10 shows empty text, but it is still counted under its own
                // key, and the summary shows "-" for it.
                grid1["state", i].Value = state > 0 && state < ChequesByState.StateNames.Length ? ChequesByState.StateNames[state] : "";
                grid1["description", i].Value = row["description"].ToString();
                // Example: two state-1 cheques of 100 and 250 plus one state-7 cheque of 50 give
                // state 1: 2 cheques, 350, and state 7: 1 cheque, 50.
                totals[state] = (totals.ContainsKey(state) ? totals[state] : 0) + Convert.ToDouble(row["price"]);
                counts[state] = (counts.ContainsKey(state) ? counts[state] : 0) + 1;
            }
            List<string> parts = new List<string>();
            foreach (KeyValuePair<int, double> t in totals)
            {
                string name = t.Key > 0 && t.Key < ChequesByState.StateNames.Length ? ChequesByState.StateNames[t.Key] : "-";
                parts.Add(name + " : " + counts[t.Key] + " چک، " + Class1.money(t.Value.ToString()));
            }
            // With no rows, a fixed message replaces the empty summary.
            label1.Text = parts.Count == 0 ? "چکی نیست" : string.Join("    |    ", parts);
            dt.Dispose();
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
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.Columns.Add("number", "شماره چک");
            grid1.Columns.Add("bank", "بانک");
            grid1.Columns.Add("sarresidDate", "سررسید");
            grid1.Columns.Add("price", "مبلغ");
            grid1.Columns.Add("kind", "نوع");
            grid1.Columns.Add("state", "وضعیت");
            grid1.Columns.Add("description", "شرح");
            label1.Dock = DockStyle.Bottom;
            label1.Height = 40;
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
}
