using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Reports
{
    /// <summary>
    /// One good at a glance: its file (code, name, serial, barcode, group, brand, unit prices)
    /// and its last purchase and sale prices. Opened with a product key, or with 0 to look one up
    /// by code or name.
    /// </summary>
    public class OneView : Form
    {
        private long productPK;
        private TextBox textBox1;
        private DataGridView grid1;

        public OneView(long productPK)
        {
            this.productPK = productPK;
            Text = "نمای کالا";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 520;
            Height = 460;
            textBox1 = new TextBox { Dock = DockStyle.Top };
            grid1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            grid1.Columns.Add("title", "");
            grid1.Columns.Add("value", "");
            grid1.Columns["title"].Width = 160;
            grid1.Columns["value"].Width = 320;
            Controls.Add(grid1);
            Controls.Add(textBox1);
            textBox1.KeyDown += textBox1_KeyDown;
            Load += (s, e) => ShowProduct();
        }

        private DataTable Select(string query, object value)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@p0", value);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || textBox1.Text.Trim() == string.Empty)
            {
                return;
            }
            string text = textBox1.Text.Trim();
            long code;
            DataTable dt = long.TryParse(text, out code)
                ? Select("select pk from products where fpCode = @fpCode and code = @p0", code)
                : Select("select pk from products where fpCode = @fpCode and name like @p0 order by name", "%" + text + "%");
            productPK = dt.Rows.Count > 0 ? Convert.ToInt64(dt.Rows[0]["pk"]) : 0;
            ShowProduct();
        }

        private void ShowProduct()
        {
            grid1.Rows.Clear();
            if (productPK == 0)
            {
                return;
            }
            DataTable dt = Select("select products.*, productGroupLevel.name as groupName, brand.name as brandName from products left join productGroupLevel on productGroupLevel.pk = products.[group] left join brand on brand.pk = products.brandPK where products.pk = @p0", productPK);
            if (dt.Rows.Count < 1)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            grid1.Rows.Add("کد", row["code"].ToString());
            grid1.Rows.Add("نام", row["name"].ToString());
            grid1.Rows.Add("سریال", row["serialNo"].ToString());
            grid1.Rows.Add("بارکد", row["barcode"].ToString().Replace("%", " "));
            grid1.Rows.Add("گروه", row["groupName"].ToString());
            grid1.Rows.Add("برند", row["brandName"].ToString());
            grid1.Rows.Add("حداقل قیمت فروش", Class1.money(row["minForooshPrice"].ToString()));
            grid1.Rows.Add("قیمت فروش", Class1.money(row["salePrice"].ToString()));
            string[] kharid = Class1.GetPriceLastKharid(productPK, Class1.GetCurrentDate());
            grid1.Rows.Add("آخرین قیمت خرید", Class1.money(Convert.ToString(kharid[0])) + "  " + kharid[1]);
            string[] foroosh = Class1.GetPriceLastForoosh(productPK, PublicVars.fpCode);
            grid1.Rows.Add("آخرین قیمت فروش", Class1.money(Convert.ToString(foroosh[0])) + "  " + foroosh[1]);
            grid1.Rows.Add("توضیحات", row["description"].ToString());
        }
    }
}
