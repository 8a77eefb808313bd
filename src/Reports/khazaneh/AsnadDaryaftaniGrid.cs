/*
 * Does all its work in the constructor. It builds one query for received cheques in states 1 or 2
 * whose due dates fall in the range, and narrows it to the given contacts unless type is "all". It
 * then fills the grid and writes the total under it. Both date bounds are inclusive.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Reports.khazaneh
{
    /// <summary>
    /// Notes receivable: the customers' cheques received and not yet collected (state 1 in the
    /// cash box, 2 deposited to a bank account), due between two dates, for every customer
    /// ("all") or for the ones picked ("person"), with their total.
    /// </summary>
    public class AsnadDaryaftaniGrid : Form
    {
        private DataGridView grid1;
        private Label label1;

        public AsnadDaryaftaniGrid(string date1, string date2, string type, ArrayList contacts)
        {
            InitializeComponent();
            string query = "select contacts.HAFamily, contacts.HAName, contacts.HOName, cheque.number, bank2.name as bankName, cheque.sarresidDate, cheque.price, cheque.state" +
                " from cheque inner join daryaftCheque on daryaftCheque.chequePK = cheque.pk inner join daryaft on daryaft.pk = daryaftCheque.daryaftPK" +
                " inner join contacts on contacts.pk = daryaft.customerPK left join bank2 on bank2.pk = cheque.bank" +
                " where (cheque.state = 1 or cheque.state = 2) and cheque.fpCode = " + PublicVars.fpCode +
                " and cheque.sarresidDate >= '" + date1.Replace("'", "''") + "' and cheque.sarresidDate <= '" + date2.Replace("'", "''") + "'";
            // Each contact key is converted to Int64 and back to text, so only numbers reach the
            // in-list. A key that cannot be converted throws. An empty list adds "1 = 0", which
            // returns no rows instead of an invalid "in ()". For example, keys 12 and 40 give "in
            // (12,40)".
            if (type != "all")
            {
                ArrayList keys = new ArrayList();
                foreach (object pk in contacts)
                    keys.Add(Convert.ToInt64(pk).ToString());
                query += keys.Count == 0 ? " and 1 = 0" : " and daryaft.customerPK in (" + string.Join(",", (string[])keys.ToArray(typeof(string))) + ")";
            }
            DataTable dt = MainAction.PublicSelect(query + " order by cheque.sarresidDate");
            double total = 0;
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                grid1["name", i].Value = row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"];
                grid1["number", i].Value = row["number"].ToString();
                grid1["bank", i].Value = row["bankName"].ToString();
                grid1["sarresidDate", i].Value = row["sarresidDate"].ToString();
                grid1["price", i].Value = Class1.money(row["price"].ToString());
                // State 1 gets the cash-box text, and any other value gets the deposited text; the
                // where clause lets only 2 through.
                grid1["state", i].Value = row["state"].ToString() == "1" ? "در صندوق است" : "به حساب گذاشته ایم";
                // The total adds up the raw price, not the formatted text shown in the cell.
                total += Convert.ToDouble(row["price"]);
            }
            label1.Text = "جمع : " + Class1.money(total.ToString());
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
            grid1.Columns.Add("name", "نام");
            grid1.Columns.Add("number", "شماره چک");
            grid1.Columns.Add("bank", "بانک");
            grid1.Columns.Add("sarresidDate", "سررسید");
            grid1.Columns.Add("price", "مبلغ");
            grid1.Columns.Add("state", "وضعیت");
            label1.Dock = DockStyle.Bottom;
            label1.Height = 28;
            label1.Name = "label1";
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(grid1);
            Controls.Add(label1);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اسناد دریافتنی";
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
