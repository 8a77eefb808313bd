/*
 * Lists the deleted invoice copies in factorHeaderRec, filtered by fiscal period, a date range and
 * an optional set of invoice types, and orders them by when each was deleted. Load builds one
 * parameter array whose first three slots are fixed (fiscal period, start date, end date) and
 * whose remaining slots hold one @pN per type. Picking a row opens FactorHistory modally for that
 * invoice's code and type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Public.FactorHistory
{
    /// <summary>
    /// The invoices deleted in the fiscal period: the copies TablesRec.factorHeaderRec keeps with
    /// iudState "delete", of the invoice types and dates given, newest first. A double click or
    /// Enter opens the invoice's history (FactorHistory), where it can be brought back.
    /// </summary>
    public partial class FactorsListDeleted : Form
    {
        /// <summary>
        /// Invoice types to include; an empty list drops the type filter, so every type is shown.
        /// </summary>
        private ArrayList factorTypes;
        private string date1;
        private string date2;

        public FactorsListDeleted(ArrayList factorTypes, string date1, string date2, string source)
        {
            this.factorTypes = factorTypes;
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }

        private void FactorsListDeleted_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Slots 0 to 2 hold the fixed parameters, so type i goes to @p(i+3); with two types
            // the clause reads "factorType in (@p3,@p4)".
            object[] values = new object[factorTypes.Count + 3];
            string types = string.Empty;
            for (int i = 0; i < factorTypes.Count; i++)
            {
                types += (i == 0 ? "" : ",") + "@p" + (i + 3);
                values[i + 3] = factorTypes[i].ToString();
            }
            values[0] = PublicVars.fpCode;
            values[1] = date1;
            // A 10-character end date gets " 23:59:59", so a stored value that starts with that
            // date and has a time after it still passes date <= @p2; a longer value is used as
            // given.
            values[2] = date2.Length == 10 ? date2 + " 23:59:59" : date2;
            DataTable dt = ParamSql.Select("select code, factorType, date, customerName, iudDate, iudTime from factorHeaderRec where iudState = 'delete' and fpCode = @p0" +
                " and date >= @p1 and date <= @p2" + (types == string.Empty ? "" : " and factorType in (" + types + ")") + " order by iudDate desc, iudTime desc", values);
            foreach (DataRow row in dt.Rows)
            {
                // The deletion time joins the date and the time, and Trim removes the spare space
                // when either one is empty.
                grid1.Rows.Add(row["code"].ToString(), row["factorType"].ToString(), row["date"].ToString(), row["customerName"].ToString(),
                    (row["iudDate"] + " " + row["iudTime"]).Trim());
            }
        }

        private void OpenHistory()
        {
            if (grid1.CurrentCell == null)
                return;
            // Code and type come from the visible cells of the current row; the code must convert
            // to a long.
            FactorHistory history = new FactorHistory(Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value), grid1["factorType", grid1.CurrentCell.RowIndex].Value.ToString());
            history.ShowDialog();
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenHistory();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                OpenHistory();
            }
        }

        private void FactorsListDeleted_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
