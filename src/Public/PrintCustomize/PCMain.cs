/*
 * Lists the PrintCustomize rows of one screen and fiscal period in grid1 and puts a star on the
 * row whose pk is stored in settingSelleTra.printCustomizePK. From there the user can create,
 * edit, make default or delete a layout. New and Edit open PCMain2 as a modal dialog and re-read
 * the grid after it closes, so its changes show at once. All database work goes through Select,
 * whose queries may use @sourceForm and @fpCode, and Execute, whose statements may use @pk and
 * @fpCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Public.PrintCustomize
{
    /// <summary>
    /// The customized invoice layouts of a screen (PrintCustomize rows of sourceForm): a new one
    /// is made from a stock layout of print\SelleTra and edited in PCMain2; the one chosen as
    /// default (settingSelleTra.printCustomizePK) is the one the invoice prints with.
    /// </summary>
    public partial class PCMain : Form
    {
        /// <summary>
        /// Screen key that scopes which layouts are listed and is handed on to PCMain2; factorPK is
        /// only passed through to PCMain2.
        /// </summary>
        private string sourceForm;
        private long factorPK;

        public PCMain(string sourceForm, long factorPK)
        {
            this.sourceForm = sourceForm;
            this.factorPK = factorPK;
            InitializeComponent();
        }

        /// <summary>
        /// Ends with a backslash so a bare file name can be appended directly.
        /// </summary>
        private static string StockFolder()
        {
            return Application.StartupPath + "\\print\\SelleTra\\";
        }

        /// <summary>
        /// Fill opens and closes the connection itself, so no explicit Open is needed here.
        /// </summary>
        private DataTable Select(string query)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@sourceForm", sourceForm);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Unlike Select, the connection must be opened explicitly because ExecuteNonQuery needs it
        /// open.
        /// </summary>
        private void Execute(string query, long pk)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@pk", pk);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable setting = Select("select printCustomizePK from settingSelleTra where fpCode = @fpCode");
            // With no settings row for the period the default is 0, so no row gets the star unless
            // a layout has pk 0.
            long defaultPK = setting.Rows.Count > 0 ? Convert.ToInt64(setting.Rows[0]["printCustomizePK"]) : 0;
            foreach (DataRow row in Select("select pk, name, fileName, date from PrintCustomize where sourceForm = @sourceForm and fpCode = @fpCode order by pk").Rows)
            {
                long pk = Convert.ToInt64(row["pk"]);
                // Cells are added in grid column order; CurrentPK reads the pk text back and
                // buttonEdit_Click reads fileName.
                grid1.Rows.Add(pk == defaultPK ? "*" : string.Empty, row["fileName"].ToString(), row["name"].ToString(), row["date"].ToString(), pk.ToString());
            }
        }

        private void PCMain_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // A missing stock folder leaves the combo empty, and buttonNew_Click then returns
            // without doing anything.
            if (Directory.Exists(StockFolder()))
            {
                foreach (string file in Directory.GetFiles(StockFolder(), "*.mrt"))
                {
                    comboBox1.Items.Add(Path.GetFileName(file));
                }
            }
            if (comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
            grid1_Refresh();
        }

        private long CurrentPK()
        {
            // 0 stands for no selection; each button handler returns early on it.
            return grid1.CurrentCell == null ? 0 : Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem == null)
            {
                return;
            }
            string file = comboBox1.SelectedItem.ToString();
            // The chosen stock file name is passed lower-cased as one argument and unchanged as
            // another.
            new PCMain2(sourceForm, file.ToLower(), StockFolder(), file, factorPK).ShowDialog();
            grid1_Refresh();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (CurrentPK() == 0)
            {
                return;
            }
            string file = grid1["fileName", grid1.CurrentCell.RowIndex].Value.ToString();
            new PCMain2(sourceForm, file, StockFolder(), file, factorPK).ShowDialog();
            grid1_Refresh();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            if (CurrentPK() == 0)
            {
                return;
            }
            // Only the period's settings row is updated; if none exists, nothing is stored and no
            // star appears.
            Execute("update settingSelleTra set printCustomizePK = @pk where fpCode = @fpCode", CurrentPK());
            grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            long pk = CurrentPK();
            // Button2 (No) is the default answer, so pressing Enter on the prompt does not delete.
            if (pk == 0 || MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            Execute("delete from PrintCustomize where pk = @pk and fpCode = @fpCode", pk);
            // Clears the default when it pointed at the deleted layout: if the default is 7 and 7
            // is deleted, printCustomizePK becomes 0 and no star shows; deleting 5 changes no
            // settings row.
            Execute("update settingSelleTra set printCustomizePK = 0 where printCustomizePK = @pk and fpCode = @fpCode", pk);
            grid1_Refresh();
        }

        private void PCMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
