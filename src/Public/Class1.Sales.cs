using System;
using System.Data;

namespace Public
{
    /// <summary>
    /// Sales screens' lookups: profit and loss totals, and parameterized selects and commands for
    /// the warehouse documents (zayeat, resid, havaleh) and the lists that read them.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// The profit or loss of one product: the sum of the sz column that BTS.BTSCalcOrf filled
        /// on its sales rows (rows without sz add nothing).
        /// </summary>
        public double SZCalcProductTotalOrf(DataTable productRows)
        {
            double total = 0;
            if (!productRows.Columns.Contains("sz"))
                return 0;
            foreach (DataRow row in productRows.Rows)
            {
                if (row["sz"] != DBNull.Value)
                    total += Convert.ToDouble(row["sz"]);
            }
            return total;
        }

        /// <summary>
        /// The profit or loss of one output row (a sale) of the stock movements BTS.BTSCalcOrf
        /// put in order: its quantity at its own price less the same quantity taken, first in
        /// first out, from the input rows (purchases, opening stock, returns) of its product that
        /// come before it and that earlier outputs have not used up.
        /// </summary>
        public double SZCalcProductOrf(DataTable rows, int line)
        {
            long product = Convert.ToInt64(rows.Rows[line]["product"]);
            int first = line;
            while (first > 0 && Convert.ToInt64(rows.Rows[first - 1]["product"]) == product)
                first--;
            System.Collections.Generic.List<double[]> inputs = new System.Collections.Generic.List<double[]>();
            for (int i = first; i < line; i++)
            {
                double q = Convert.ToDouble(rows.Rows[i]["quantity"]);
                if (rows.Rows[i]["type"].ToString() == "input")
                    inputs.Add(new double[] { q, Convert.ToDouble(rows.Rows[i]["uniqPrice"]) });
                else if (rows.Rows[i]["type"].ToString() == "output")
                    TakeFifo(inputs, q);
            }
            double quantity = Convert.ToDouble(rows.Rows[line]["quantity"]);
            return quantity * Convert.ToDouble(rows.Rows[line]["uniqPrice"]) - TakeFifo(inputs, quantity);
        }

        /// <summary>
        /// Takes the quantity from the oldest inputs first and returns what it cost; a quantity
        /// beyond what the inputs hold costs nothing.
        /// </summary>
        private static double TakeFifo(System.Collections.Generic.List<double[]> inputs, double quantity)
        {
            double cost = 0;
            while (quantity > 0 && inputs.Count > 0)
            {
                double take = Math.Min(quantity, inputs[0][0]);
                cost += take * inputs[0][1];
                inputs[0][0] -= take;
                quantity -= take;
                if (inputs[0][0] <= 0)
                    inputs.RemoveAt(0);
            }
            return cost;
        }

        /// <summary>
        /// A select with its values as parameters @p0, @p1, ...
        /// </summary>
        public static DataTable SalesSelect(string query, params object[] values)
        {
            return Select(query, values);
        }

        /// <summary>
        /// An insert, update or delete with its values as parameters @p0, @p1, ...
        /// </summary>
        public static void SalesExecute(string query, params object[] values)
        {
            Execute(query, values);
        }

        /// <summary>
        /// The first column of the first row as a number; no row or NULL reads as 0.
        /// </summary>
        public static long SalesScalar(string query, params object[] values)
        {
            return Long(Scalar(query, values));
        }
    }
}
