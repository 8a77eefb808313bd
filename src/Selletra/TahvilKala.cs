/*
 * Lists every undelivered line of the current fpCode's sales invoices ('foroosh') and marks the
 * ticked lines as delivered. GetInfo fills the grid on Load and again after each delivery, so
 * delivered lines drop out of the list. The hidden pk column carries each line's factorBody key
 * from GetInfo to the update.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Delivery of goods: the lines of the period's sales invoices whose goods have not been
    /// handed over yet (factorBody.tahvil 0). Ticking lines and pressing the button records them
    /// as delivered, in full, by the current user.
    /// </summary>
    public class TahvilKala : Form
    {
        private DataGridView grid1;
        private Button deliverButton;

        public TahvilKala()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "select", HeaderText = "تحویل" });
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("code", "شماره فاکتور");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("customer", "مشتری");
            this.grid1.Columns.Add("product", "کالا");
            this.grid1.Columns.Add("depo", "انبار");
            this.grid1.Columns.Add("quantity", "تعداد");
            for (int i = 1; i < this.grid1.Columns.Count; i++)
            {
                this.grid1.Columns[i].ReadOnly = true;
            }
            this.deliverButton = new Button();
            this.deliverButton.Dock = DockStyle.Bottom;
            this.deliverButton.Text = "ثبت تحویل";
            this.deliverButton.Click += new EventHandler(this.deliverButton_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.deliverButton);
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += (s, e) => this.GetInfo();
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تحویل کالا";
        }

        private void GetInfo()
        {
            this.grid1.Rows.Clear();
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select factorBody.pk, factorHeader.code, factorHeader.date, contacts.HAName, contacts.HAFamily, contacts.HOName, products.name as productName, depo.name as depoName, factorBody.quantity from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk inner join products on factorBody.productPK = products.pk left join contacts on factorHeader.customerPK = contacts.pk left join depo on factorBody.depoPK = depo.pk where factorHeader.fpCode = @fpCode and factorHeader.factorType = 'foroosh' and (factorBody.tahvil is null or factorBody.tahvil = '' or factorBody.tahvil = '0') order by factorHeader.code, factorBody.radif", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                da.Fill(table);
            }
            foreach (DataRow row in table.Rows)
            {
                // The customer text is family, name and HOName joined with spaces and trimmed, so
                // missing parts leave no edge spaces.
                this.grid1.Rows.Add(false, row["pk"], row["code"], row["date"], (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim(), row["productName"], row["depoName"], row["quantity"]);
            }
        }

        private void deliverButton_Click(object sender, EventArgs e)
        {
            // Commits a tick still in edit, so the box just clicked counts.
            this.grid1.EndEdit();
            using (SqlConnection con = new SqlConnection(Public.PublicVars.publicConString))
            {
                con.Open();
                foreach (DataGridViewRow row in this.grid1.Rows)
                {
                    if (!Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        continue;
                    }
                    // Delivery is always in full: tahvilQuantity copies the line's own quantity.
                    // The fpCode condition limits the update to this fpCode's lines.
                    using (SqlCommand cmd = new SqlCommand("update factorBody set tahvil = '1', tahvilQuantity = quantity, tahvilDepoUser = @userPK where pk = @pk and fpCode = @fpCode", con))
                    {
                        cmd.Parameters.AddWithValue("@userPK", Convert.ToInt64(Public.PublicVars.userPK));
                        cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(row.Cells["pk"].Value));
                        cmd.Parameters.AddWithValue("@fpCode", Public.PublicVars.fpCode);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            this.GetInfo();
        }
    }
}
