/*
 * Lists one fiscal period's receipts or payments in a read-only grid. The key of the chosen row
 * goes back through a virtual Pick, which each subclass overrides to store it in a static field of
 * Khazaneh.Daryaft or Khazaneh.Pardakht.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The receipts (daryaft) or payments (pardakht) of the fiscal period, newest first; Enter or
    /// a double click on one hands its key to the screen that opened the list and closes it.
    /// </summary>
    public class DaryaftPardakhtPicker : Form
    {
        protected DataGridView grid1;
        private readonly string table;

        public DaryaftPardakhtPicker(string table, string title)
        {
            this.table = table;
            // InitializeComponent must run before the query loop, because it creates grid1 and the
            // named columns the loop fills.
            InitializeComponent();
            Text = title;
            // The table name is joined into the query text, while fpCode goes as a parameter. The
            // left join keeps a row whose customer has no contacts row.
            DataTable dt = ParamSql.Select("select " + table + ".pk, " + table + ".code, " + table + ".date, " + table + ".naqd, " + table + ".bankPrice," +
                " contacts.HAFamily, contacts.HAName, contacts.HOName from " + table + " left join contacts on contacts.pk = " + table + ".customerPK" +
                " where " + table + ".fpCode = @p0 order by " + table + ".code desc", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // The pk is stored in the row's Tag as a boxed long, which PickCurrent unboxes
                // with a (long) cast.
                grid1.Rows[i].Tag = Convert.ToInt64(row["pk"]);
                grid1["code", i].Value = row["code"].ToString();
                grid1["date", i].Value = row["date"].ToString();
                // Missing contact fields read as empty and Trim removes the spare spaces, so a
                // contact with only HAFamily shows just that word.
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
                grid1["naqd", i].Value = Class1.money(row["naqd"].ToString());
                grid1["bankPrice", i].Value = Class1.money(row["bankPrice"].ToString());
            }
        }

        /// <summary>Receives the key of the row picked.</summary>
        protected virtual void Pick(long pk)
        {
        }

        private void PickCurrent()
        {
            // An empty grid has no current row, so Enter does nothing there.
            if (grid1.CurrentRow == null)
                return;
            // Pick runs before Close, so the key is already stored when the form goes away.
            Pick((long)grid1.CurrentRow.Tag);
            Close();
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.ReadOnly = true;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.Columns.Add("code", "شماره");
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns.Add("naqd", "نقد");
            grid1.Columns.Add("bankPrice", "کارتخوان");
            grid1.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) PickCurrent(); };
            grid1.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; PickCurrent(); } };
            ClientSize = new System.Drawing.Size(700, 450);
            Controls.Add(grid1);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>The receipts; the one picked opens in Khazaneh.Daryaft (daryaftListPK).</summary>
    public class DaryaftList : DaryaftPardakhtPicker
    {
        public DaryaftList(string source) : base("daryaft", "لیست دریافتها") { }

        protected override void Pick(long pk)
        {
            Khazaneh.Daryaft.daryaftListPK = pk;
        }
    }

    /// <summary>The payments; the one picked opens in Khazaneh.Pardakht (pardakhtListPK).</summary>
    public class PardakhtList : DaryaftPardakhtPicker
    {
        public PardakhtList(string source) : base("pardakht", "لیست پرداختها") { }

        protected override void Pick(long pk)
        {
            Khazaneh.Pardakht.pardakhtListPK = pk;
        }
    }
}
