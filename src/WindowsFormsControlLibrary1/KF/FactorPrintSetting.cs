/*
 * Keeps one print-settings row per invoice type in PrintFactorSetting for the current fpCode. Load
 * fills the printer list from the installed printers, selects the first type and loads the grid.
 * Save and delete both go through Execute, which reads the current control values, and then rebind
 * the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.KF
{
    /// <summary>
    /// The invoice print settings of the Setting screen: for each invoice type the printer, the
    /// number of copies and whether a receipt (fish) is printed, kept per fiscal period in
    /// PrintFactorSetting. A sales invoice with a row here is printed straight after it is saved.
    /// </summary>
    public partial class FactorPrintSetting : UserControl
    {
        /// <summary>
        /// Indexed by comboBoxType.SelectedIndex, so this order must match the combo items. For
        /// example, index 2 stores "bforoosh".
        /// </summary>
        private static readonly string[] factorTypes = { "foroosh", "kharid", "bforoosh", "bkharid" };

        public FactorPrintSetting()
        {
            InitializeComponent();
        }

        private void FactorPrintSetting_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
                comboBoxPrinter.Items.Add(printer);
            // Execute indexes factorTypes with SelectedIndex, so a selection must exist before any
            // button is clicked.
            comboBoxType.SelectedIndex = 0;
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select factorType,printerName,quantity,isFishPrint from PrintFactorSetting where fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            // The grid is rebound to a new table each time and lists every type stored for the
            // period.
            grid1.DataSource = dt;
        }

        private void Execute(string query)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@factorType", factorTypes[comboBoxType.SelectedIndex]);
                // The printer combo is not a drop-down list, so a typed name that is not installed
                // is stored as it is.
                cmd.Parameters.AddWithValue("@printerName", comboBoxPrinter.Text);
                // The value is cast to long, which drops any fraction. The minimum is 1.
                cmd.Parameters.AddWithValue("@quantity", (long)numericQuantity.Value);
                cmd.Parameters.AddWithValue("@isFishPrint", checkBoxFish.Checked ? 1 : 0);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Deleting before inserting keeps at most one row per period and type.
            Execute("delete from PrintFactorSetting where fpCode = @fpCode and factorType = @factorType");
            // customerPK is always stored as 0.
            Execute("insert into PrintFactorSetting(fpCode,factorType,printerName,customerPK,quantity,isFishPrint) values(@fpCode,@factorType,@printerName,0,@quantity,@isFishPrint)");
            RefreshGrid();
            Class1.SuccessMessage();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Execute("delete from PrintFactorSetting where fpCode = @fpCode and factorType = @factorType");
            RefreshGrid();
        }
    }
}
