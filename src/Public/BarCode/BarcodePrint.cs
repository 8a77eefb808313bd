/*
 * Fills an editable grid from the table the caller hands in, then prints labels through a print
 * preview. Load adds one grid row per input row and fetches a missing name or barcode from
 * products in the current fiscal period. The printRow and printCopy fields act as a cursor that
 * outlives a single PrintPage call. The print button resets them, and each page resumes at the
 * label where the last page stopped. The label count in the grid is the only editable column, and
 * printing reads it as it stands at that time.
 */
namespace Public.BarCode
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Barcode labels for the products handed in (a table with a pk column and, where the caller
    /// has them, name, serialNo, barcode and quantity). Missing names and barcodes are read from
    /// products; each product gets as many labels as its quantity (one where none is given), and
    /// the count can be changed in the grid before printing.
    /// </summary>
    public class BarcodePrint : Form
    {
        private readonly DataTable products;
        private DataGridView grid1;
        private ToolStrip toolStrip1;
        private ToolStripButton printBtn;
        /// <summary>
        /// Index of the grid row now being printed; printCopy counts how many labels of that row
        /// are already drawn.
        /// </summary>
        private int printRow;
        private int printCopy;

        public BarcodePrint(DataTable products)
        {
            this.products = products;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.printBtn = new ToolStripButton();
            this.grid1.Name = "grid1";
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("name", "کالا");
            this.grid1.Columns.Add("serialNo", "سریال");
            this.grid1.Columns.Add("barcode", "بارکد");
            this.grid1.Columns.Add("count", "تعداد برچسب");
            this.grid1.Columns["name"].ReadOnly = true;
            this.grid1.Columns["serialNo"].ReadOnly = true;
            this.grid1.Columns["barcode"].ReadOnly = true;
            this.printBtn.Name = "printBtn";
            this.printBtn.Text = "چاپ";
            this.printBtn.Click += new EventHandler(this.printBtn_Click);
            this.toolStrip1.Items.Add(this.printBtn);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(650, 400);
            this.Load += new EventHandler(this.BarcodePrint_Load);
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چاپ بارکد";
        }

        private void BarcodePrint_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in this.products.Rows)
            {
                // Each column is optional in the caller's table, and a missing column is treated
                // as an empty value.
                string name = this.products.Columns.Contains("name") ? row["name"].ToString() : string.Empty;
                string serial = this.products.Columns.Contains("serialNo") ? row["serialNo"].ToString() : string.Empty;
                string barcode = this.products.Columns.Contains("barcode") ? row["barcode"].ToString() : string.Empty;
                // An empty serial alone does not cause a lookup; when one is made, it fills only
                // the values that are still empty.
                if (name == string.Empty || barcode == string.Empty)
                {
                    DataTable dt = new DataTable();
                    using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(PublicVars.publicConString))
                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select name, serialNo, barcode from products where pk = @pk and fpCode = @fpCode", con))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@pk", row["pk"]);
                        da.SelectCommand.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        da.Fill(dt);
                    }
                    // If the product is not found for this period, the empty values stay empty and
                    // the row is still added.
                    if (dt.Rows.Count > 0)
                    {
                        name = name == string.Empty ? dt.Rows[0]["name"].ToString() : name;
                        serial = serial == string.Empty ? dt.Rows[0]["serialNo"].ToString() : serial;
                        barcode = barcode == string.Empty ? dt.Rows[0]["barcode"].ToString() : barcode;
                    }
                }
                // Fractional quantities round up, so 2.3 gives 3 labels; Math.Max turns 0 or a
                // negative count into 1.
                int count = this.products.Columns.Contains("quantity") && row["quantity"] != DBNull.Value ? (int)Math.Ceiling(Convert.ToDouble(row["quantity"])) : 1;
                this.grid1.Rows.Add(row["pk"], name, serial, barcode, Math.Max(count, 1));
            }
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            PrintDocument document = new PrintDocument();
            // Resetting the cursor makes each press of the button start again from the first
            // label.
            this.printRow = 0;
            this.printCopy = 0;
            document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = document;
                preview.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lays the labels out in rows of three, each with the product name, its serial and its
        /// barcode as text, and goes on to the next page when one is full.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each label takes a 250 by 90 cell, and its frame is drawn 10 smaller so neighbouring
            // frames keep a gap.
            const int width = 250, height = 90;
            int x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (Font font = new Font("Tahoma", 9))
            using (Font code = new Font("Courier New", 14, FontStyle.Bold))
            {
                while (this.printRow < this.grid1.Rows.Count)
                {
                    DataGridViewRow row = this.grid1.Rows[this.printRow];
                    int count = Convert.ToInt32(row.Cells["count"].Value);
                    // When all copies of a row are done, the cursor moves to the next row; a count
                    // of 0 makes that row print nothing.
                    if (this.printCopy >= count)
                    {
                        this.printRow++;
                        this.printCopy = 0;
                        continue;
                    }
                    // The fit test comes before drawing, so a label that would cross the bottom
                    // margin is moved to the next page and the cursor stays on it.
                    if (y + height > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    e.Graphics.DrawRectangle(Pens.Black, x, y, width - 10, height - 10);
                    e.Graphics.DrawString(row.Cells["name"].Value + " " + row.Cells["serialNo"].Value, font, Brushes.Black, x + 5, y + 5);
                    // The barcode value is drawn as plain text between asterisks in a monospaced
                    // font.
                    e.Graphics.DrawString("*" + row.Cells["barcode"].Value + "*", code, Brushes.Black, x + 5, y + 35);
                    this.printCopy++;
                    x += width;
                    // Wraps when another label would pass the right margin; with margins 100 and
                    // 850, labels go at x 100, 350 and 600, then 850 + 250 > 850 starts a new
                    // line.
                    if (x + width > e.MarginBounds.Right)
                    {
                        x = e.MarginBounds.Left;
                        y += height;
                    }
                }
            }
            // Reached only once every row's copies are drawn, which ends the document.
            e.HasMorePages = false;
        }
    }
}
