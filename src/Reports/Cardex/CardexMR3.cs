/*
 * Shows one product's stock card for one depot and date range. The constructor parses the keys and
 * builds a read-only grid. Once the window is shown, the title and rows are loaded from
 * Cardex.proccess.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.Cardex
{
    /// <summary>
    /// The stock card of one product in one depot between two dates, opened from a row of CardexMR2.
    /// </summary>
    public class CardexMR3 : Form
    {
        private string firstDate, secondDate;
        private long depoPK, productPK;
        private DataGridView grid1;

        public CardexMR3(string firstDate, string secondDate, string depoPK, string productPK)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            // Convert.ToInt64 throws on a key string that is not a whole number, so the form is
            // never constructed for such a row.
            this.depoPK = Convert.ToInt64(depoPK);
            this.productPK = Convert.ToInt64(productPK);
            InitializeComponent();
        }

        private void CardexMR3_Shown(object sender, EventArgs e)
        {
            this.Text = "کاردکس " + Class1.GetProductName(productPK) + " - " + Class1.GetDepoName(depoPK);
            // Two new empty tables and the current fiscal period code are passed in, and the
            // returned value binds to the grid's named columns.
            grid1.DataSource = Cardex.proccess(depoPK, productPK, firstDate, secondDate, new DataTable(), new DataTable(), PublicVars.fpCode, 1);
        }

        private void CardexMR3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.Name = "grid1";
            // The card's fields shown under their captions: a line's document shows in its description, its internal
            // kind (type, factorType) is not shown.
            this.grid1.AutoGenerateColumns = false;
            string[,] columns = { { "date", "تاریخ" }, { "time", "ساعت" }, { "code", "شماره" }, { "description", "شرح" }, { "inQuantity", "تعداد وارده" }, { "uniqPrice", "فی" }, { "outQuantity", "تعداد خروجی" }, { "outRemain", "جمع قیمت خروجی ب.ت.ش" }, { "mandehQuantity", "تعداد مانده" }, { "mandehRemain", "قیمت مانده" } };
            for (int i = 0; i < columns.GetLength(0); i++)
                this.grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = columns[i, 0], DataPropertyName = columns[i, 0], HeaderText = columns[i, 1] });
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "CardexMR3";
            this.Shown += new EventHandler(this.CardexMR3_Shown);
            this.KeyDown += new KeyEventHandler(this.CardexMR3_KeyDown);
        }
    }
}
