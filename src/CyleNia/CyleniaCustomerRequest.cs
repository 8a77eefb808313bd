/*
 * Shows what was asked of one reception, and loads only when StartGetInfo is called. The caller
 * first sets the key with SetReceptionPK and then calls StartGetInfo. That call reads the owner's
 * complaint and the work order into the text box and lists the reception's services in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// What the customer asked of a reception: the owner's complaint and work order written at
    /// reception, and the services given to the reception's units.
    /// </summary>
    public class CyleniaCustomerRequest : UserControl
    {
        /// <summary>
        /// Stays 0 until SetReceptionPK is called. StartGetInfo with 0 queries pk 0.
        /// </summary>
        private long receptionPK = 0;
        private TextBox textBox1;
        private DataGridView grid1;

        public CyleniaCustomerRequest()
        {
            this.textBox1 = new TextBox();
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Dock = DockStyle.Top;
            this.textBox1.Height = 60;
            this.textBox1.Name = "textBox1";
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Name = "grid1";
            this.grid1.Columns.Add("khedmat", "خدمت");
            this.grid1.Columns.Add("description", "شرح");
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.textBox1);
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(400, 180);
        }

        public void SetReceptionPK(long receptionPK)
        {
            this.receptionPK = receptionPK;
        }

        public void StartGetInfo()
        {
            // Clearing first keeps repeated calls from stacking rows of earlier receptions.
            this.grid1.Rows.Clear();
            DataTable reception = Public.ParamSql.Select("select malekProb, dastoorKar from carreception where pk = @p0", this.receptionPK);
            // A missing reception gives empty text. Null fields concatenate as empty, and Trim
            // drops the leftover newline when either part is blank.
            this.textBox1.Text = reception.Rows.Count == 0 ? string.Empty : (reception.Rows[0]["malekProb"] + Environment.NewLine + reception.Rows[0]["dastoorKar"]).Trim();
            // The left join keeps a service whose product row is missing, with an empty name. Rows
            // come in pk order.
            DataTable khadamat = Public.ParamSql.Select("select products.name, CarKhadamatToReception.description from CarKhadamatToReception left join products on products.pk = CarKhadamatToReception.khadamatPK where CarKhadamatToReception.receptionPK = @p0 order by CarKhadamatToReception.pk", this.receptionPK);
            foreach (DataRow row in khadamat.Rows)
                this.grid1.Rows.Add(row["name"].ToString(), row["description"].ToString());
        }
    }
}
