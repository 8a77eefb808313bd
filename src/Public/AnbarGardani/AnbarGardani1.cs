/*
 * Lists the fiscal period's depos in the combo box, with each depo's key kept in a parallel array.
 * Showing fills the grid either from a saved count or, when none exists, from stock computed by
 * BTSCalc. Counts come from typing in the grid or from ExcelToFactorDT, which DataImport fills
 * while its dialog is open. Each change recomputes the difference. Saving replaces the depo's rows
 * for that date, and deleting removes them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public.AnbarGardani
{
    /// <summary>
    /// Stock-taking of one depo at a date: each product's stock by the program (the stock card,
    /// Reports.BTS) beside the quantity counted, typed or read from an Excel sheet through
    /// DataImport("anbargardani"), and the difference. A count is saved per depo and date
    /// (AnbarGardani table) and shown again when that depo and date are picked.
    /// </summary>
    public partial class AnbarGardani1 : Form
    {
        /// <summary>
        /// The rows DataImport hands back: product code (code) and quantity counted (shomaresh).
        /// </summary>
        public static DataTable ExcelToFactorDT = new DataTable();
        /// <summary>
        /// Holds the depo keys in the same order as comboBox1's items, so SelectedIndex gives the
        /// key. It is filled only in Load.
        /// </summary>
        private long[] combo1PK = new long[0];

        public AnbarGardani1()
        {
            InitializeComponent();
        }

        private void AnbarGardani1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = ParamSql.Select("select pk, name from depo where fpCode = @p0 order by code", PublicVars.fpCode);
            combo1PK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                comboBox1.Items.Add(dt.Rows[i]["name"].ToString());
                combo1PK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
            // With no depo the combo has no selection, and each button returns early on
            // SelectedIndex -1.
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
            // The date stays text, as GetCurrentDate returns it, and is matched and stored as that
            // text.
            textBox1.Text = Class1.GetCurrentDate();
        }

        /// <summary>
        /// Shows the count saved for the depo and date, or else the stock of every product in the
        /// depo up to the date with an empty count.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
                return;
            long depoPK = combo1PK[comboBox1.SelectedIndex];
            grid1.Rows.Clear();
            try
            {
                // A saved count takes precedence. Its mojoodi is the stock recorded when it was
                // saved, not a fresh figure, and a null shomaresh is shown as an empty cell.
                DataTable saved = ParamSql.Select("select products.pk, products.code, products.name, products.serialNo, AnbarGardani.mojoodi, AnbarGardani.shomaresh from AnbarGardani" +
                    " inner join products on products.pk = AnbarGardani.productPK where AnbarGardani.depoPK = @p0 and AnbarGardani.date = @p1 and AnbarGardani.fpCode = @p2 order by products.name",
                    depoPK, textBox1.Text, PublicVars.fpCode);
                if (saved.Rows.Count > 0)
                {
                    foreach (DataRow row in saved.Rows)
                        AddRow(row, Convert.ToDouble(row["mojoodi"]), row["shomaresh"] == DBNull.Value ? "" : row["shomaresh"].ToString());
                    return;
                }
                // Only products with type 1 in this fiscal period are listed.
                DataTable products = ParamSql.Select("select pk, code, name, serialNo from products where type = 1 and fpCode = @p0 order by name", PublicVars.fpCode);
                // One row per product with this depo's key and an empty btsType: the input table
                // passed to BTSCalc.
                DataTable productsList = new DataTable();
                productsList.Columns.Add("productPK", typeof(long));
                productsList.Columns.Add("depoPK", typeof(long));
                productsList.Columns.Add("btsType", typeof(string));
                foreach (DataRow row in products.Rows)
                    productsList.Rows.Add(Convert.ToInt64(row["pk"]), depoPK, string.Empty);
                // BTSCalc is skipped when there are no products. Its range runs from the fixed
                // start date given here up to the typed date.
                DataTable bts = products.Rows.Count == 0 ? new DataTable()
                    : new Reports.BTS.BTS().BTSCalc(productsList, "1300/01/01", textBox1.Text, PublicVars.fpCode, "", PublicVars.publicConString);
                Class1 cls = new Class1();
                // A product's stock is the sum of mojoodi over the entries GetProductInventory
                // returns for its key. An empty BTS result gives 0 for every product.
                foreach (DataRow row in products.Rows)
                    AddRow(row, bts.Rows.Count == 0 ? 0 : cls.GetProductInventory(bts, Convert.ToInt64(row["pk"])).Sum(i => i.mojoodi), "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds the row with a blank difference, then fills that difference from the new last row.
        /// </summary>
        private void AddRow(DataRow product, double mojoodi, string shomaresh)
        {
            grid1.Rows.Add(product["pk"].ToString(), product["code"].ToString(), product["name"].ToString(), product["serialNo"].ToString(), mojoodi.ToString(), shomaresh, "");
            SetDifference(grid1.Rows.Count - 1);
        }

        private void SetDifference(int rowIndex)
        {
            double counted;
            // Difference is the count minus the stock: stock 12 and count 10 give -2. An empty or
            // non-numeric count leaves the cell blank.
            grid1["difference", rowIndex].Value = double.TryParse(Convert.ToString(grid1["shomaresh", rowIndex].Value), out counted)
                ? (counted - Convert.ToDouble(grid1["mojoodi", rowIndex].Value)).ToString() : "";
        }

        /// <summary>
        /// Only the shomaresh column is editable, so this recomputes the row whose count was just
        /// typed.
        /// </summary>
        private void grid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SetDifference(e.RowIndex);
        }

        /// <summary>
        /// Reads the counted quantities of an Excel sheet, matched to the rows by product code.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Resetting the table before the dialog means an import that adds no columns stops at
            // the check below.
            ExcelToFactorDT = new DataTable();
            DataImport dataImport = new DataImport("anbargardani");
            dataImport.ShowDialog();
            if (!ExcelToFactorDT.Columns.Contains("code") || !ExcelToFactorDT.Columns.Contains("shomaresh"))
                return;
            foreach (DataRow row in ExcelToFactorDT.Rows)
            {
                string code = Convert.ToString(row["code"]).Trim();
                if (code == string.Empty)
                    continue;
                // Every grid row whose code equals the trimmed Excel code gets the value. A later
                // Excel row with the same code overwrites an earlier one.
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (Convert.ToString(grid1["code", i].Value) == code)
                    {
                        grid1["shomaresh", i].Value = Convert.ToString(row["shomaresh"]);
                        SetDifference(i);
                    }
                }
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1 || grid1.Rows.Count == 0)
                return;
            long depoPK = combo1PK[comboBox1.SelectedIndex];
            // Existing rows for this depo, date and period mean the edit right is checked;
            // otherwise the new right is checked.
            bool saved = ParamSql.Select("select pk from AnbarGardani where depoPK = @p0 and date = @p1 and fpCode = @p2", depoPK, textBox1.Text, PublicVars.fpCode).Rows.Count > 0;
            if (!Class1.HasAccess(saved ? "AnbarGardani1Edit" : "AnbarGardani1New"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Commits a cell still being edited, so its typed count is read below. This also
            // raises CellEndEdit for that cell.
            grid1.EndEdit();
            try
            {
                // Replaces the saved count: old rows for this depo, date and period are deleted,
                // then one row is inserted per grid line, including lines with no count.
                ParamSql.Execute("delete from AnbarGardani where depoPK = @p0 and date = @p1 and fpCode = @p2", depoPK, textBox1.Text, PublicVars.fpCode);
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    double counted;
                    bool hasCount = double.TryParse(Convert.ToString(grid1["shomaresh", i].Value), out counted);
                    // A missing or non-numeric count is stored as null, which the show button
                    // turns back into an empty cell.
                    ParamSql.Execute("insert into AnbarGardani(fpCode,depoPK,date,productPK,mojoodi,shomaresh,userPK) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                        PublicVars.fpCode, depoPK, textBox1.Text, Convert.ToInt64(grid1["pk", i].Value), Convert.ToDouble(grid1["mojoodi", i].Value),
                        hasCount ? (object)counted : null, Convert.ToInt64(PublicVars.userPK));
                }
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == -1)
                return;
            if (!Class1.HasAccess("AnbarGardani1Del"))
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("انبارگردانی این انبار در این تاریخ حذف شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // Deletes by the depo and date selected now, not by those of the rows in the grid,
            // then empties the grid.
            ParamSql.Execute("delete from AnbarGardani where depoPK = @p0 and date = @p1 and fpCode = @p2", combo1PK[comboBox1.SelectedIndex], textBox1.Text, PublicVars.fpCode);
            grid1.Rows.Clear();
        }

        private void AnbarGardani1_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window without saving.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
