/*
 * Lists the current fpCode's production formulas with their product, quantity and date, filtered
 * by formula or product name as the user types. Grid1_Refresh runs on Load and on every text
 * change, querying afresh and replacing the grid's source. A double click on a data row or Enter
 * runs Choose. Choose puts the current row's pk into TolidFormule.sanadPK only when caller is
 * exactly "TolidFormule", then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Tolid
{
    /// <summary>
    /// The list of saved production formulas (TolidFormuleHeader). Choosing one (double click or
    /// Enter) hands its pk to the calling form, which opens it when it is activated again.
    /// </summary>
    public class FormuleList : Form
    {
        private string caller;
        private TextBox textBox1;
        private DataGridView grid1;

        public FormuleList(string caller)
        {
            this.caller = caller;
            Text = "لیست فرمول های تولید";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 700;
            Height = 450;
            textBox1 = new TextBox { Dock = DockStyle.Top };
            grid1 = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
            Controls.Add(grid1);
            Controls.Add(textBox1);
            textBox1.TextChanged += (s, e) => Grid1_Refresh();
            // A double click on a header gives a RowIndex of -1 and is ignored.
            grid1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(); };
            grid1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); } };
            Load += (s, e) => Grid1_Refresh();
        }

        public void Grid1_Refresh()
        {
            DataTable dt = new DataTable();
            // Each refresh opens its own connection and disposes of it, and the adapter's Fill
            // opens and closes it.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select TolidFormuleHeader.pk, TolidFormuleHeader.code as [کد], TolidFormuleHeader.name as [نام فرمول], products.name as [محصول], TolidFormuleHeader.Quantity as [مقدار], TolidFormuleHeader.date as [تاریخ] from TolidFormuleHeader left join products on products.pk = TolidFormuleHeader.productPK where TolidFormuleHeader.fpCode = @fpCode and (TolidFormuleHeader.name like @name or products.name like @name) order by TolidFormuleHeader.code", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@name", "%" + textBox1.Text.Trim() + "%");
                new SqlDataAdapter(cmd).Fill(dt);
            }
            grid1.DataSource = dt;
            // The pk column stays in the table so Choose can read it by name, but it is hidden
            // from the user.
            if (grid1.Columns.Contains("pk"))
            {
                grid1.Columns["pk"].Visible = false;
            }
        }

        public void Choose()
        {
            // CurrentRow is null when the filter leaves no rows, so nothing is chosen and the form
            // stays open.
            if (grid1.CurrentRow == null)
            {
                return;
            }
            long pk = Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value);
            if (caller == "TolidFormule")
            {
                TolidFormule.sanadPK = pk;
            }
            Close();
        }
    }
}
