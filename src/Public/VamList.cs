/*
 * Lists the fiscal period's loans, newest first, with the borrower's name taken from contacts.
 * Choosing a row writes its pk into Khazaneh.Daryaft.vamPK and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The loans of the fiscal period; the one picked (Enter or a double click) is the loan the
    /// receipt that opened the list pays an instalment of (Khazaneh.Daryaft.vamPK).
    /// </summary>
    public class VamList : Form
    {
        private DataGridView grid1;

        public VamList(string source)
        {
            InitializeComponent();
            DataTable dt = ParamSql.Select("select vam.pk, vam.date, vam.vamTotalPrice, vam.vamAqsatNo, vam.description, contacts.HAFamily, contacts.HAName, contacts.HOName" +
                " from vam left join contacts on contacts.pk = vam.contactPK where vam.fpCode = @p0 order by vam.pk desc", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // The pk is stored as a boxed long because PickCurrent unboxes it with a direct
                // (long) cast.
                grid1["pk", i].Value = Convert.ToInt64(row["pk"]);
                // The three name parts are joined and trimmed, so a loan with no matching contact
                // shows an empty name.
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
                grid1["date", i].Value = row["date"].ToString();
                grid1["vamTotalPrice", i].Value = Class1.money(row["vamTotalPrice"].ToString());
                grid1["vamAqsatNo", i].Value = row["vamAqsatNo"].ToString();
                grid1["description", i].Value = row["description"].ToString();
            }
        }

        private void PickCurrent()
        {
            // An empty list has no current row, so nothing is picked.
            if (grid1.CurrentRow == null)
                return;
            Khazaneh.Daryaft.vamPK = (long)grid1["pk", grid1.CurrentRow.Index].Value;
            Close();
        }

        /// <summary>
        /// Enter and a double click both go to PickCurrent, and double clicks on the header
        /// (RowIndex -1) are ignored. Escape closes the form without a pick.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
            grid1.Columns.Add("pk", "شماره وام");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("vamTotalPrice", "جمع بازپرداخت");
            grid1.Columns.Add("vamAqsatNo", "تعداد اقساط");
            grid1.Columns.Add("description", "شرح");
            grid1.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) PickCurrent(); };
            grid1.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; PickCurrent(); } };
            Controls.Add(grid1);
            ClientSize = new System.Drawing.Size(700, 400);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست وامها";
            ResumeLayout(false);
        }
    }
}
