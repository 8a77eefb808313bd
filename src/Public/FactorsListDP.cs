/*
 * Shows invoice headers for the fiscal period, a date range and an optional type list, optionally
 * with each invoice's total. The pk and type of the invoice picked are written into the static
 * related-invoice fields of either the payment or the receipt screen. The grid is built in code,
 * and the query runs on Shown, not in the constructor, using the arguments captured by the lambda.
 * Each row keeps its pk and type in its Tag, as the grid has no hidden columns for them.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The invoices of the types given, dated between two Shamsi dates, in the fiscal period; the
    /// one picked (Enter or a double click) becomes the related invoice of the receipt
    /// ("daryaft") or payment ("pardakht") that opened the list. showPrice adds each invoice's
    /// total.
    /// </summary>
    public class FactorsListDP : Form
    {
        /// <summary>
        /// Static, so a value set before opening holds for every later instance until it is
        /// changed; GetInfo reads it when the grid fills.
        /// </summary>
        public static bool showPrice = true;
        private readonly string source;
        private DataGridView grid1;

        public FactorsListDP(ArrayList factorTypes, string date1, string date2, string source)
        {
            this.source = source;
            InitializeComponent();
            // Shown is raised only on the first display, so the grid fills once.
            Shown += (sender, e) => GetInfo(factorTypes, date1, date2);
        }

        private void GetInfo(ArrayList factorTypes, string date1, string date2)
        {
            // Turning prices off hides the column as well as skipping the lookups below.
            grid1.Columns["price"].Visible = showPrice;
            object[] values = new object[factorTypes.Count + 3];
            values[0] = PublicVars.fpCode;
            values[1] = date1;
            // " 23:59:59" is always appended, so date2 is expected to be a bare date; a stored
            // date with a time on that day still passes date <= @p2.
            values[2] = date2 + " 23:59:59";
            string[] names = new string[factorTypes.Count];
            for (int i = 0; i < factorTypes.Count; i++)
            {
                names[i] = "@p" + (i + 3);
                values[i + 3] = factorTypes[i].ToString();
            }
            DataTable dt = ParamSql.Select("select factorHeader.pk, factorHeader.code, factorHeader.date, factorHeader.factorType, contacts.HAFamily, contacts.HAName, contacts.HOName" +
                " from factorHeader left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.fpCode = @p0 and factorHeader.date >= @p1 and factorHeader.date <= @p2" +
                (names.Length > 0 ? " and factorHeader.factorType in (" + string.Join(",", names) + ")" : "") + " order by factorHeader.date desc, factorHeader.code desc", values);
            Class1 class1 = new Class1();
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // Tag holds {pk as long, factorType as string}, which PickCurrent casts back in
                // that order.
                grid1.Rows[i].Tag = new object[] { Convert.ToInt64(row["pk"]), row["factorType"].ToString() };
                grid1["code", i].Value = row["code"].ToString();
                grid1["date", i].Value = row["date"].ToString();
                grid1["type", i].Value = class1.GetFactorType(row["factorType"].ToString());
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
                if (showPrice)
                    grid1["price", i].Value = Class1.money(Class1.GetFactorPrice(Convert.ToInt64(row["pk"])).ToString());
            }
        }

        private void PickCurrent()
        {
            if (grid1.CurrentRow == null)
                return;
            object[] factor = (object[])grid1.CurrentRow.Tag;
            // Any source other than "pardakht" is treated as a receipt, so the Daryaft fields are
            // set.
            if (source == "pardakht")
            {
                Khazaneh.Pardakht.relatedFactorPK = (long)factor[0];
                Khazaneh.Pardakht.relatedFactorSource = (string)factor[1];
            }
            else
            {
                Khazaneh.Daryaft.relatedFactorPK = (long)factor[0];
                Khazaneh.Daryaft.relatedFactorSource = (string)factor[1];
            }
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, Dock = DockStyle.Fill };
            grid1.Columns.Add("code", "شماره فاکتور");
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("type", "نوع");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns.Add("price", "مبلغ");
            grid1.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) PickCurrent(); };
            grid1.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; PickCurrent(); } };
            Controls.Add(grid1);
            ClientSize = new System.Drawing.Size(700, 450);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست فاکتورها";
            ResumeLayout(false);
        }
    }
}
