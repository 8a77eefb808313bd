using System;
using System.Data;
using System.Data.SqlClient;

namespace Public
{
    /// <summary>
    /// The opening stock of the fiscal period as the stock reports read it: one invoice of type
    /// "avaledore" of the period's opening-balance contact (type "eftetahiyeh"), dated the period's
    /// first day at 00:00:01 (where a stock card from a bare day begins), holding a row per good and warehouse that holds it, with its quantity, unit price and amount.
    /// </summary>
    public static class CreateAvaleDoreFactor
    {
        private static DataTable Select(SqlConnection con, string query, long value)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@p0", value);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// The key of the period's opening-stock invoice, made when there is none yet.
        /// </summary>
        private static long HeaderPK(SqlConnection con)
        {
            const string find = "select pk from factorHeader where factorType = 'avaledore' and fpCode = @fpCode order by pk";
            DataTable dt = Select(con, find, 0);
            if (dt.Rows.Count > 0)
            {
                return Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            using (SqlCommand cmd = new SqlCommand("insert into factorHeader (factorType, fpCode, customerPK, time, Code, date, active, description, userPK) values ('avaledore', @fpCode, coalesce((select min(pk) from contacts where type = 'eftetahiyeh' and fpCode = @fpCode), 0), '00:00:00', @code, @date, 1, @description, @userPK)", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@code", Class1.maxNumberFactor("avaledore", PublicVars.fpCode));
                cmd.Parameters.AddWithValue("@date", (PublicVars.fpStartDate ?? Class1.GetCurrentDate()) + " 00:00:01");
                cmd.Parameters.AddWithValue("@description", "موجودی اول دوره");
                cmd.Parameters.AddWithValue("@userPK", Convert.ToInt64(string.IsNullOrEmpty(PublicVars.userPK) ? "0" : PublicVars.userPK));
                cmd.ExecuteNonQuery();
            }
            return Convert.ToInt64(Select(con, find, 0).Rows[0]["pk"]);
        }

        /// <summary>
        /// A line of the opening-stock invoice: the quantity at the unit price, as typed on the product card.
        /// A warehouse that holds none of the good has no line.
        /// </summary>
        public static void CreateFactor(long productPK, long depoPK, double quantity, double price, long unitPK, double uniqPriceArzi, double arzPrice, long arzPK)
        {
            if (quantity == 0)
            {
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                long headerPK = HeaderPK(con);
                using (SqlCommand cmd = new SqlCommand("insert into factorBody (headerCode, productPK, fpCode, depoPK, recordType, quantity, littleUnitQuantity, uniqprice, btUniqPrice, totalPrice1, totalPrice2, totalPrice3, unitPK, uniqPriceArzi, arzPrice, arzPK, description) values (@header, @product, @fpCode, @depo, 'factor', @quantity, @quantity, @price, @price, @total, @total, @total, @unit, @uniqPriceArzi, @arzPrice, @arz, @description)", con))
                {
                    cmd.Parameters.AddWithValue("@header", headerPK);
                    cmd.Parameters.AddWithValue("@product", productPK);
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    cmd.Parameters.AddWithValue("@depo", depoPK);
                    cmd.Parameters.AddWithValue("@quantity", quantity);
                    cmd.Parameters.AddWithValue("@price", price);
                    cmd.Parameters.AddWithValue("@total", quantity * price);
                    cmd.Parameters.AddWithValue("@unit", unitPK);
                    cmd.Parameters.AddWithValue("@uniqPriceArzi", uniqPriceArzi);
                    cmd.Parameters.AddWithValue("@arzPrice", arzPrice);
                    cmd.Parameters.AddWithValue("@arz", arzPK);
                    cmd.Parameters.AddWithValue("@description", "موجودی اول دوره");
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static void DeleteProductFromFactor(long productPK, long depoPK)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("delete from factorBody where fpCode = @fpCode and productPK = @product and depoPK = @depo and headerCode in (select pk from factorHeader where factorType = 'avaledore' and fpCode = @fpCode)", con))
                {
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    cmd.Parameters.AddWithValue("@product", productPK);
                    cmd.Parameters.AddWithValue("@depo", depoPK);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
