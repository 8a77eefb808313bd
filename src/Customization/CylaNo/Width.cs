/*
 * Lists, adds and deletes the cylaNoWidth rows of one product within the current fpCode, in a
 * read-only grid sorted by [order]. The constructor stores productPK, builds the controls and then
 * loads the grid. Each add or delete is followed by a full reload through Grid1_Refresh. All
 * database work goes through the static Select and Execute helpers of Zarayeb, one parameterized
 * statement per call.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// The width patterns (cylaNoWidth) of one product: each row a width as shown, its number and its
    /// order. Opened from the products screen for the product being edited; rows are added and
    /// deleted here.
    /// </summary>
    public class Width : Form
    {
        /// <summary>
        /// Key of the product being edited. It is set once and filters both the select and the
        /// insert, so every row shown or added belongs to this product.
        /// </summary>
        private long productPK;
        private DataGridView grid1;
        private TextBox textBox1;
        private NumericTextBox.NTextBox nTextBox1;
        private NumericTextBox.NTextBox nTextBox2;
        private Button buttonAdd;
        private Button buttonDelete;

        public Width(long productPK)
        {
            // Must be assigned before Grid1_Refresh runs, because the query filters on it.
            this.productPK = productPK;
            InitializeComponent();
            Grid1_Refresh();
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView { Left = 10, Top = 70, Width = 420, Height = 260, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RightToLeft = RightToLeft.Yes };
            textBox1 = new TextBox { Left = 290, Top = 10, Width = 140 };
            nTextBox1 = new NumericTextBox.NTextBox { Left = 150, Top = 10, Width = 130 };
            nTextBox2 = new NumericTextBox.NTextBox { Left = 10, Top = 10, Width = 130 };
            buttonAdd = new Button { Left = 220, Top = 38, Width = 210, Text = "ثبت" };
            buttonDelete = new Button { Left = 10, Top = 38, Width = 200, Text = "حذف" };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            Controls.AddRange(new Control[] { grid1, textBox1, nTextBox1, nTextBox2, buttonAdd, buttonDelete });
            ClientSize = new System.Drawing.Size(440, 340);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "عرض";
        }

        private void Grid1_Refresh()
        {
            grid1.DataSource = Zarayeb.Select("select pk, [order], width, widthNum from cylaNoWidth where productPK = @productPK and fpCode = @fpCode order by [order]", new SqlParameter("@productPK", productPK), new SqlParameter("@fpCode", Public.PublicVars.fpCode));
            // The key stays in the grid's data, hidden, because delete reads it from the current
            // row.
            grid1.Columns["pk"].Visible = false;
        }

        /// <summary>
        /// textBox1 is the width as shown, nTextBox1 its number and nTextBox2 its order.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // A blank width adds nothing and leaves the inputs untouched.
            if (textBox1.Text.Trim() == "")
                return;
            // An empty numeric box is stored as 0. For example, a blank order box gives [order] 0,
            // which sorts before a row with order 1.
            Zarayeb.Execute("insert into cylaNoWidth (fpCode, productPK, width, widthNum, [order]) values (@fpCode, @productPK, @width, @widthNum, @order)",
                new SqlParameter("@fpCode", Public.PublicVars.fpCode), new SqlParameter("@productPK", productPK),
                new SqlParameter("@width", textBox1.Text.Trim()),
                new SqlParameter("@widthNum", Convert.ToDouble(nTextBox1.SimpleText == "" ? "0" : nTextBox1.SimpleText)),
                new SqlParameter("@order", Convert.ToInt64(nTextBox2.SimpleText == "" ? "0" : nTextBox2.SimpleText)));
            textBox1.Text = "";
            nTextBox1.Text = "";
            nTextBox2.Text = "";
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With no current row, such as when the grid is empty, nothing is deleted.
            if (grid1.CurrentRow == null)
                return;
            Zarayeb.Execute("delete from cylaNoWidth where pk = @pk", new SqlParameter("@pk", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value)));
            Grid1_Refresh();
        }
    }
}
