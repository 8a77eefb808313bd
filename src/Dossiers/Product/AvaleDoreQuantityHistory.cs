/*
 * Shows the opening-stock history of one good in one warehouse for the current fpCode, read-only.
 * The constructor stores the two keys and builds the form in code. On Load, one query fills a
 * DataTable that becomes the grid's data source.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Product
{
    /// <summary>
    /// The opening-stock entries (AvaleDoreQuantityHistory) of one good in one warehouse: date,
    /// quantity, price, currency price, user and description, oldest first.
    /// </summary>
    public class AvaleDoreQuantityHistory : Form
    {
        private long productPK, depoPK;
        private DataGridView grid1;

        public AvaleDoreQuantityHistory(long productPK, long depoPK)
        {
            this.productPK = productPK;
            this.depoPK = depoPK;
            Text = "سابقه موجودی اول دوره";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 760;
            Height = 400;
            // Read-only with no new-row line, so the grid only displays rows.
            grid1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(grid1);
            Load += AvaleDoreQuantityHistory_Load;
        }

        private void AvaleDoreQuantityHistory_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The left join keeps entries whose userPK has no users row, showing an empty user.
            // Rows come in pk order, and the Persian column aliases become the grid headers once
            // the table is bound.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select h.date as [تاریخ], h.quantity as [مقدار], h.price as [قیمت], h.arzPrice as [قیمت ارزی], users.UserName as [کاربر], h.description as [توضیحات] from AvaleDoreQuantityHistory h left join users on users.pk = h.userPK where h.productPK = @product and h.depoPK = @depo and h.fpCode = @fpCode order by h.pk", con))
            {
                cmd.Parameters.AddWithValue("@product", productPK);
                cmd.Parameters.AddWithValue("@depo", depoPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            grid1.DataSource = dt;
        }
    }
}
