/*
 * Loads invoice headers from factorHeader, joined to contacts, for the fiscal period, a date range
 * and an optional type list, and shows each one with its pk and type code in hidden columns. Enter
 * or a double click goes through PickCurrent. In multi-select mode it builds ReturnedData from the
 * selected rows and closes. Otherwise it calls OpenFactor, whose body is in the other part of the
 * class. GetInfo clears and reloads the grid, so OpenFactor can call it again after an editor
 * closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The invoices of the types given, dated between two Shamsi dates (a time may follow the
    /// date), in the fiscal period. A double click or Enter opens the invoice for the screen named
    /// by source; after SetMultiSelectOn the rows picked are handed back in ReturnedData instead.
    /// </summary>
    public partial class FactorsList : Form
    {
        /// <summary>
        /// Type codes for the "in" clause; an empty list means no type filter.
        /// </summary>
        private readonly ArrayList factorType;
        /// <summary>
        /// Both bounds may carry a time after the date; DatePart keeps only the first 10 characters
        /// before they reach the query.
        /// </summary>
        private readonly string firstDate;
        private readonly string secondDate;
        private readonly string source;
        /// <summary>
        /// Set only by SetMultiSelectOn; it makes a pick return the selection instead of opening an
        /// invoice.
        /// </summary>
        private bool multiSelect;
        /// <summary>
        /// Holds no columns or rows until ReturnSelected runs, so a caller whose list was closed
        /// with Escape finds it empty.
        /// </summary>
        public DataTable ReturnedData = new DataTable();

        public FactorsList(ArrayList factorType, string firstDate, string secondDate, string source, long exPK)
        {
            this.factorType = factorType;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.source = source;
            InitializeComponent();
        }

        public FactorsList(ArrayList factorType, string firstDate, string secondDate)
            : this(factorType, firstDate, secondDate, "factorslist", 0)
        {
        }

        /// <summary>
        /// The grid is built in the constructor, so this can be called any time after construction;
        /// it turns on multi-row selection in the grid and the return path in PickCurrent.
        /// </summary>
        public void SetMultiSelectOn()
        {
            multiSelect = true;
            grid1.MultiSelect = true;
        }

        private void FactorsList_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            GetInfo();
        }

        private static string DatePart(string date)
        {
            // A 10-character date followed by a time is cut to the 10-character date; strings of
            // 10 characters or fewer are returned unchanged.
            return date.Length > 10 ? date.Substring(0, 10) : date;
        }

        private void GetInfo()
        {
            // @p0 is the fiscal period, @p1 and @p2 are the dates, and the types take @p3 onward
            // in list order.
            object[] values = new object[factorType.Count + 3];
            values[0] = PublicVars.fpCode;
            values[1] = DatePart(firstDate);
            values[2] = DatePart(secondDate);
            string[] names = new string[factorType.Count];
            for (int i = 0; i < factorType.Count; i++)
            {
                names[i] = "@p" + (i + 3);
                values[i + 3] = factorType[i].ToString();
            }
            DataTable dt = ParamSql.Select("select factorHeader.pk, factorHeader.code, factorHeader.date, factorHeader.factorType, contacts.HAFamily, contacts.HAName, contacts.HOName" +
                " from factorHeader left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.fpCode = @p0 and factorHeader.date >= @p1 and factorHeader.date <= @p2" +
                (names.Length > 0 ? " and factorHeader.factorType in (" + string.Join(",", names) + ")" : "") + " order by factorHeader.date desc, factorHeader.code desc", values);
            // An instance is needed because GetFactorType is called on an object, unlike the
            // static Class1 calls.
            Class1 class1 = new Class1();
            // Clearing first matters because GetInfo runs again after an invoice editor closes;
            // without it, rows would appear twice.
            grid1.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                grid1["pk", i].Value = Convert.ToInt64(row["pk"]);
                grid1["factorType", i].Value = row["factorType"].ToString();
                grid1["code", i].Value = row["code"].ToString();
                grid1["date", i].Value = row["date"].ToString();
                grid1["type", i].Value = class1.GetFactorType(row["factorType"].ToString());
                // The left join leaves the contact columns null when no contact matches; DBNull
                // joins as an empty string, and Trim strips the spaces that remain.
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
            }
        }

        /// <summary>
        /// The rows picked, with the pk, code and type of each invoice, in the grid's order.
        /// </summary>
        private void ReturnSelected()
        {
            // A fresh table on each call, so a second pick does not mix rows with an earlier one.
            ReturnedData = new DataTable();
            ReturnedData.Columns.Add("pk", typeof(long));
            ReturnedData.Columns.Add("code", typeof(long));
            ReturnedData.Columns.Add("factorType", typeof(string));
            // Walking Rows and testing Selected returns the rows in grid order from top to bottom,
            // not in the order they were clicked.
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (row.Selected)
                    ReturnedData.Rows.Add(row.Cells["pk"].Value, Convert.ToInt64(row.Cells["code"].Value), row.Cells["factorType"].Value);
            }
            // Only FactorsOutput gets the table written into its static field; other callers read
            // ReturnedData after the dialog closes.
            if (source == "FactorsOutput")
                Output.FactorsOutput.selectedFactors = ReturnedData;
            Close();
        }

        private void PickCurrent()
        {
            // Nothing to pick when the grid is empty.
            if (grid1.CurrentRow == null)
                return;
            if (multiSelect)
            {
                ReturnSelected();
                return;
            }
            OpenFactor(Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value), Convert.ToInt64(grid1.CurrentRow.Cells["code"].Value),
                grid1.CurrentRow.Cells["factorType"].Value.ToString());
        }

        /// <summary>Opens the invoice, or hands it to the screen named by source (FactorsList.OpenFactor.cs).</summary>
        partial void OpenFactor(long pk, long code, string type);

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives a RowIndex of -1 and is ignored.
            if (e.RowIndex >= 0)
                PickCurrent();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                PickCurrent();
            }
        }

        private void FactorsList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
