/*
 * Edits fixed sale prices for each price type. The combo lists the fiscal period's price types,
 * and the grid lists every product of types 1, 3 and 4 with its current price for the chosen type.
 * priceTypeCode runs alongside the combo's items, so the selected index gives the type code. The
 * text box only hides rows, while button1 rewrites the stored price of every grid row, hidden or
 * not: it deletes the row's price, then inserts the cell's value when it is numeric. The whole
 * form is built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Fixed sale prices: for the chosen price type (priceType), the price of each good or service
    /// is typed in the grid and kept in productToPriceType (by product code and price-type code).
    /// </summary>
    public class ForooshPricing : Form
    {
        private ComboBox comboBox1;
        private TextBox textBox1;
        private DataGridView grid1;
        private Button button1;
        /// <summary>
        /// Kept in the same order as comboBox1.Items; both are filled together in Load, so index i
        /// in one matches index i in the other.
        /// </summary>
        private List<long> priceTypeCode = new List<long>();

        public ForooshPricing()
        {
            Text = "قیمت گذاری ثابت";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 620;
            Height = 480;
            Panel panel1 = new Panel { Dock = DockStyle.Top, Height = 40 };
            comboBox1 = new ComboBox { Left = 390, Top = 8, Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            textBox1 = new TextBox { Left = 120, Top = 8, Width = 260 };
            button1 = new Button { Left = 10, Top = 6, Width = 100, Text = "ثبت" };
            panel1.Controls.AddRange(new Control[] { comboBox1, textBox1, button1 });
            grid1 = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "code", HeaderText = "کد", ReadOnly = true });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", HeaderText = "نام", ReadOnly = true, Width = 250 });
            grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = "price", HeaderText = "قیمت", Width = 150 });
            Controls.Add(grid1);
            // The grid goes in before the top panel, so the docked panel takes its strip first and
            // the grid fills the rest.
            Controls.Add(panel1);
            comboBox1.SelectedIndexChanged += (s, e) => Grid1_Refresh();
            textBox1.TextChanged += textBox1_TextChanged;
            button1.Click += button1_Click;
            Load += ForooshPricing_Load;
        }

        private static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void ForooshPricing_Load(object sender, EventArgs e)
        {
            // Each price type adds one combo item and its code in the same step, which keeps the
            // two lists aligned.
            foreach (DataRow row in Select("select code, name from priceType where fpCode = @fpCode order by code").Rows)
            {
                comboBox1.Items.Add(row["name"].ToString());
                priceTypeCode.Add(Convert.ToInt64(row["code"]));
            }
            if (comboBox1.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which fills the grid; with no
                // price types the combo has no selection and the grid stays empty.
                comboBox1.SelectedIndex = 0;
            }
        }

        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            // The left join keeps products that have no price for this type; their price is null
            // and shows as an empty cell.
            DataTable dt = Select("select products.code, products.name, productToPriceType.price from products left join productToPriceType on productToPriceType.productCode = products.code and productToPriceType.fpCode = products.fpCode and productToPriceType.priceTypeCode = @p0 where products.fpCode = @fpCode and products.type in (1, 3, 4) order by products.name", priceTypeCode[comboBox1.SelectedIndex]);
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["price"] == DBNull.Value ? string.Empty : Class1.money(row["price"].ToString()));
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string filter = textBox1.Text.Trim();
            foreach (DataGridViewRow row in grid1.Rows)
            {
                // A row stays visible when its name or code contains the text, compared
                // case-sensitively; an empty filter shows every row.
                row.Visible = filter == string.Empty || row.Cells["name"].Value.ToString().Contains(filter) || row.Cells["code"].Value.ToString().Contains(filter);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value is read below.
            grid1.EndEdit();
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            long type = priceTypeCode[comboBox1.SelectedIndex];
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // Every row is written, including rows hidden by the filter.
                foreach (DataGridViewRow row in grid1.Rows)
                {
                    // Separators are removed before the number check, so "1,250,000" becomes
                    // "1250000".
                    string price = Convert.ToString(row.Cells["price"].Value).Replace(",", "").Trim();
                    long code = Convert.ToInt64(row.Cells["code"].Value);
                    // The old price for this product and type is deleted first, so an empty or
                    // non-numeric cell leaves the product with no price for the type.
                    using (SqlCommand delete = new SqlCommand("delete from productToPriceType where productCode = @code and priceTypeCode = @type and fpCode = @fpCode", con))
                    {
                        delete.Parameters.AddWithValue("@code", code);
                        delete.Parameters.AddWithValue("@type", type);
                        delete.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        delete.ExecuteNonQuery();
                    }
                    if (price == string.Empty || !Class1.IsNumber(price))
                    {
                        continue;
                    }
                    using (SqlCommand insert = new SqlCommand("insert into productToPriceType (fpCode, productCode, priceTypeCode, price) values (@fpCode, @code, @type, @price)", con))
                    {
                        insert.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        insert.Parameters.AddWithValue("@code", code);
                        insert.Parameters.AddWithValue("@type", type);
                        // The price is stored as a double, converted from the text without
                        // separators.
                        insert.Parameters.AddWithValue("@price", Convert.ToDouble(price));
                        insert.ExecuteNonQuery();
                    }
                }
            }
            // Reached only after every row has been written.
            Class1.SuccessMessage();
        }
    }
}
