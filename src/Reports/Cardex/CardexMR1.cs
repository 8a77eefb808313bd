using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.Cardex
{
    /// <summary>
    /// Quantity and value (rial) stock card of a list of products over a list of depots between two
    /// dates: one row a depot with the inputs, outputs and what remains of those products in it,
    /// valued by the stock card's running average (Cardex.proccess); a row opens the goods of its
    /// depot (CardexMR2). SoodoZianCalc and the management report read the remaining value of the
    /// whole list from tbl["rmandeh"] or getInfo.
    /// </summary>
    public class CardexMR1 : Form
    {
        private string firstDate, secondDate;
        private DataTable productsList, depos;
        public DataTable tbl = new DataTable();
        public bool clearTbl = true;
        public bool calcAmani = true;
        private DataGridView grid1;

        public CardexMR1(string firstDate, string secondDate, DataTable productsList, DataTable depos)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.productsList = productsList;
            this.depos = depos;
            tbl.Columns.Add("pk", typeof(long));
            tbl.Columns.Add("name", typeof(string));
            tbl.Columns.Add("inQuantity", typeof(double));
            tbl.Columns.Add("outQuantity", typeof(double));
            tbl.Columns.Add("mandeh", typeof(double));
            tbl.Columns.Add("rinput", typeof(double));
            tbl.Columns.Add("routput", typeof(double));
            tbl.Columns.Add("rmandeh", typeof(double));
            tbl.Columns.Add("amaniMandeh", typeof(double));
            InitializeComponent();
        }

        /// <summary>
        /// Fills tbl (emptied first when clearTbl) and returns the remaining value of all the products.
        /// The consignment stock (amaniMandeh) is worked out only when calcAmani.
        /// </summary>
        public double getInfo(bool workInBackground)
        {
            if (clearTbl)
                tbl.Rows.Clear();
            double total = 0;
            foreach (DataRow depo in depos.Rows)
            {
                long depoPK = Convert.ToInt64(depo["pk"]);
                double inQuantity = 0, outQuantity = 0, mandeh = 0, rinput = 0, routput = 0, rmandeh = 0, amani = 0;
                foreach (DataRow product in productsList.Rows)
                {
                    long productPK = Convert.ToInt64(product["pk"]);
                    DataView card = Cardex.proccess(depoPK, productPK, firstDate, secondDate, new DataTable(), new DataTable(), PublicVars.fpCode, 1);
                    for (int i = 0; i < card.Count; i++)
                    {
                        if (card[i]["mandehQuantity"] == DBNull.Value)
                            continue;
                        inQuantity += Convert.ToDouble(card[i]["inQuantity"]);
                        outQuantity += Convert.ToDouble(card[i]["outQuantity"]);
                        rinput += Convert.ToDouble(card[i]["uniqPrice"]) * Convert.ToDouble(card[i]["inQuantity"]);
                        routput += Convert.ToDouble(card[i]["outRemain"]);
                    }
                    if (card.Count > 0 && card[card.Count - 1]["mandehQuantity"] != DBNull.Value)
                    {
                        mandeh += Convert.ToDouble(card[card.Count - 1]["mandehQuantity"]);
                        rmandeh += Convert.ToDouble(card[card.Count - 1]["mandehRemain"]);
                    }
                    if (calcAmani)
                        amani += Cardex.CardexAmaniQuickWithFPCode(depoPK, productPK, PublicVars.fpCode, PublicVars.publicConString);
                }
                tbl.Rows.Add(depoPK, Class1.GetDepoName(depoPK), inQuantity, outQuantity, mandeh, rinput, routput, rmandeh, amani);
                total += rmandeh;
            }
            return total;
        }

        public void CardexMR1_Shown(object sender, EventArgs e)
        {
            this.Text = "کاردکس مقداری ریالی از " + firstDate + " تا " + secondDate;
            getInfo(false);
            grid1.DataSource = tbl;
        }

        private void CardexMR1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void grid1_DoubleClick(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
                new CardexMR2(firstDate, secondDate, grid1["pk", grid1.CurrentRow.Index].Value.ToString(), productsList).ShowDialog();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.Name = "grid1";
            // The table's fields shown under their captions; pk only opens the depot's goods.
            this.grid1.AutoGenerateColumns = false;
            string[,] columns = { { "pk", "pk" }, { "name", "انبار" }, { "inQuantity", "تعداد وارده" }, { "rinput", "جمع قیمت وارده" }, { "outQuantity", "تعداد خروجی" }, { "routput", "جمع قیمت خروجی ب.ت.ش" }, { "mandeh", "تعداد مانده" }, { "rmandeh", "قیمت مانده" }, { "amaniMandeh", "مانده امانی" } };
            for (int i = 0; i < columns.GetLength(0); i++)
                this.grid1.Columns.Add(new DataGridViewTextBoxColumn { Name = columns[i, 0], DataPropertyName = columns[i, 0], HeaderText = columns[i, 1] });
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.DoubleClick += new EventHandler(this.grid1_DoubleClick);
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CardexMR1";
            this.Shown += new EventHandler(this.CardexMR1_Shown);
            this.KeyDown += new KeyEventHandler(this.CardexMR1_KeyDown);
        }
    }
}
