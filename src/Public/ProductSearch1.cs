/*
 * Shows the products of the current fiscal period, limited to the given types, in grid1 and
 * filters them in place as the user types. Enter or a double click on a row passes pk, code, name
 * and serial to returnForm. Depending on the lower-cased wichForm, returnForm either writes those
 * values into static fields of the matching screen or opens a report for the product. With
 * useFeatures set, a product that has active features switches the same grid into a feature list.
 * choosingFeature then makes the next pick return a ProductFeatures pk instead of a product.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picker for the products of the given types in the current fiscal period, with a search
    /// box. The chosen product is written to static fields of the calling screen named by
    /// wichForm, or opened in the report that screen asked for (DKProduct, CardexOneProduct).
    /// </summary>
    public partial class ProductSearch1 : Form
    {
        /// <summary>
        /// The customer and date of the invoice being written, set by the invoice screens before
        /// the dialog opens.
        /// </summary>
        public static long customerPK;
        /// <summary>
        /// Set by the invoice screens before the dialog opens, as described for customerPK.
        /// </summary>
        public static string factorDate = string.Empty;

        private string wichForm = string.Empty;
        private List<int> types;
        /// <summary>
        /// Text typed in the calling screen before the picker opened; Load puts it in the search
        /// box so the list is already filtered.
        /// </summary>
        private string firstChar = string.Empty;
        /// <summary>
        /// Captured in the constructor before this form is shown, so it is the screen that opened
        /// the picker, not the picker itself.
        /// </summary>
        private Form caller;
        /// <summary>
        /// True once ShowFeatures has replaced the product rows; from then on the grid's columns
        /// hold feature data and ReturnCurrentRow hands back a feature.
        /// </summary>
        private bool choosingFeature;

        /// <summary>
        /// Set by the sale invoice: a product that has features (ProductFeatures rows) is followed
        /// by a choice of one of them, handed back in MainFormFactor.featurePK.
        /// </summary>
        public bool useFeatures;

        public ProductSearch1(string wichForm, List<int> types)
        {
            this.wichForm = wichForm;
            this.types = types;
            // Must run before this dialog is shown; after that ActiveForm would be the picker
            // itself.
            this.caller = Form.ActiveForm;
            InitializeComponent();
        }

        public ProductSearch1(string wichForm, List<int> types, string firstChar)
            : this(wichForm, types)
        {
            this.firstChar = firstChar;
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand())
            {
                string typeFilter = string.Empty;
                // Builds one parameter per type, e.g. types [1, 3] gives "type in (@type0,@type1)"
                // with @type0 = 1 and @type1 = 3.
                for (int i = 0; i < types.Count; i++)
                {
                    typeFilter += (i == 0 ? string.Empty : ",") + "@type" + i;
                    cmd.Parameters.AddWithValue("@type" + i, types[i]);
                }
                // An empty types list drops the type condition and lists every product of the
                // period.
                cmd.CommandText = "select pk, code, name, serialNo from products where fpCode = @fpCode" + (types.Count > 0 ? " and type in (" + typeFilter + ")" : string.Empty) + " order by name";
                cmd.Connection = con;
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // The order must match the grid columns code, name, serialNo, pk, which
                // ReturnCurrentRow reads back by name.
                grid1.Rows.Add(row["code"].ToString(), row["name"].ToString(), row["serialNo"].ToString(), row["pk"].ToString());
            }
        }

        void returnForm(long pk, string code, string name, string serial)
        {
            // Matching is case-insensitive because wichForm is lower-cased; an unknown name writes
            // nothing and goes straight to the feature check and Close.
            switch (wichForm.ToLower())
            {
                case "definebuttons":
                    Evbera.DefineButtons.productPK = pk;
                    // The product code must be numeric text here, otherwise Convert.ToInt64 throws
                    // FormatException.
                    Evbera.DefineButtons.productCode = Convert.ToInt64(code);
                    Evbera.DefineButtons.productName = name;
                    break;
                case "anbartoanbar":
                    Selletra.AnbarToAnbar.productPk = pk.ToString();
                    Selletra.AnbarToAnbar.productCode = code;
                    Selletra.AnbarToAnbar.productName = name;
                    Selletra.AnbarToAnbar.serial1 = serial;
                    break;
                case "tolidformule1":
                    Tolid.TolidFormule.productPK = pk.ToString();
                    Tolid.TolidFormule.productCode = code;
                    Tolid.TolidFormule.productName = name;
                    Tolid.TolidFormule.serialNo = serial;
                    break;
                case "tolidformule2":
                    Tolid.TolidFormule.productPK2 = pk.ToString();
                    Tolid.TolidFormule.productCode2 = code;
                    Tolid.TolidFormule.productName2 = name;
                    Tolid.TolidFormule.serialNo2 = serial;
                    break;
                case "tolidformule3":
                    // Unlike the other TolidFormule slots, this one receives the pk as a number
                    // rather than as text.
                    Tolid.TolidFormule.productPK3 = pk;
                    Tolid.TolidFormule.productCode3 = code;
                    Tolid.TolidFormule.productName3 = name;
                    Tolid.TolidFormule.serialNo3 = serial;
                    break;
                case "toliddastoor":
                    Tolid.TolidDastoor.productPK = pk.ToString();
                    Tolid.TolidDastoor.productCode = code;
                    Tolid.TolidDastoor.productName = name;
                    Tolid.TolidDastoor.serialNo = serial;
                    break;
                case "darkhastkharid":
                    Selletra.DarkhastKharid.productPK = pk.ToString();
                    Selletra.DarkhastKharid.productCode = code;
                    Selletra.DarkhastKharid.productName = name;
                    Selletra.DarkhastKharid.serialNo = serial;
                    break;
                case "mainform":
                case "bkhadamatcylenia":
                case "bkhadamatcarfix":
                    // The sale invoice and its server version both open the picker as "MainForm";
                    // the form that was active when the picker was made gets the product.
                    if (caller is Selletra.MainFormFactorServer)
                    {
                        Selletra.MainFormFactorServer.productPk = pk.ToString();
                        Selletra.MainFormFactorServer.productCode = code;
                        Selletra.MainFormFactorServer.productName = name;
                    }
                    else
                    {
                        Selletra.MainFormFactor.productPk = pk.ToString();
                        Selletra.MainFormFactor.productCode = code;
                        Selletra.MainFormFactor.productName = name;
                    }
                    break;
                case "khadamatfactor":
                    CyleNia.KhadamatFactor.productPk = pk.ToString();
                    CyleNia.KhadamatFactor.productCode = code;
                    CyleNia.KhadamatFactor.productName = name;
                    break;
                case "cylanomainform":
                    Customization.CylaNo.MainFormFactor.productPk = pk.ToString();
                    Customization.CylaNo.MainFormFactor.productCode = code;
                    Customization.CylaNo.MainFormFactor.productName = name;
                    break;
                case "carresidhavaleh":
                    CyleNia.CarResidHavaleh.productPK = pk.ToString();
                    CyleNia.CarResidHavaleh.productCode = code;
                    CyleNia.CarResidHavaleh.productName = name;
                    CyleNia.CarResidHavaleh.serialNo = serial;
                    break;
                case "dataimport":
                    DataImport.productPk = pk.ToString();
                    DataImport.productCode = code;
                    DataImport.productName = name;
                    DataImport.productSerial = serial;
                    break;
                case "soorat":
                    EstelamKala.productPk = pk.ToString();
                    EstelamKala.productCode = code;
                    EstelamKala.productName = name;
                    EstelamKala.serialNo = serial;
                    break;
                case "order":
                    WindowsFormsControlLibrary1.KF.Order.productPk = pk.ToString();
                    WindowsFormsControlLibrary1.KF.Order.productCode = code;
                    WindowsFormsControlLibrary1.KF.Order.productName = name;
                    WindowsFormsControlLibrary1.KF.Order.productSerial = serial;
                    break;
                case "products":
                    Dossiers.Product.Products.productMoshabehPK = pk;
                    break;
                case "khadamat":
                    Dossiers.Product.Khadamat.productMoshabehPK = pk;
                    break;
                case "dkproduct":
                    new Reports.SelleTra.DKProduct(pk).ShowDialog();
                    // Returns without Close, so after the report dialog is closed the picker stays
                    // open for another product.
                    return;
                case "cardexoneproduct":
                    // The report gets every contact of the period, each as a pk string.
                    ArrayList contacts = new ArrayList();
                    using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                    using (SqlCommand cmd = new SqlCommand("select pk from contacts where fpCode = @fpCode", con))
                    {
                        cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        DataTable dt = new DataTable();
                        new SqlDataAdapter(cmd).Fill(dt);
                        foreach (DataRow row in dt.Rows)
                        {
                            contacts.Add(row["pk"].ToString());
                        }
                    }
                    // The fixed wide date range and the flags are passed unchanged for every
                    // product.
                    new Reports.SelleTra.CardexOneProductGrid(pk, "1300/01/01", "1450/01/01", contacts, true, new DataTable(), true).ShowDialog();
                    return;
            }
            // Applies to every case that breaks out of the switch; when features are shown the
            // picker stays open for the second choice.
            if (useFeatures && ShowFeatures(pk))
            {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Lists the active features of the product in the grid in place of the products; false
        /// when it has none.
        /// </summary>
        private bool ShowFeatures(long productPK)
        {
            // Only active features of this product in this period are read.
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, featurePK, minForooshPrice from ProductFeatures where productPK = @productPK and active = 1 and fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@productPK", productPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            choosingFeature = true;
            grid1.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                // The product columns are reused: code and pk both get the ProductFeatures pk,
                // name gets featurePK and serialNo gets minForooshPrice, so the search box now
                // filters on those values.
                grid1.Rows.Add(row["pk"].ToString(), row["featurePK"].ToString(), row["minForooshPrice"].ToString(), row["pk"].ToString());
            }
            // Clearing the text fires TextChanged with an empty filter, which shows every feature
            // row.
            textBox1.Text = string.Empty;
            // Focus moves to the grid so that Enter selects a feature straight away.
            grid1.Focus();
            return true;
        }

        private void ReturnCurrentRow()
        {
            // Does nothing when no cell is current or when the current row is hidden by the search
            // filter.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            int row = grid1.CurrentCell.RowIndex;
            if (choosingFeature)
            {
                // In feature mode the pk column holds the ProductFeatures pk, and that value is
                // what the sale invoice receives.
                Selletra.MainFormFactor.featurePK = grid1["pk", row].Value.ToString();
                this.Close();
                return;
            }
            returnForm(Convert.ToInt64(grid1["pk", row].Value), grid1["code", row].Value.ToString(), grid1["name", row].Value.ToString(), grid1["serialNo", row].Value.ToString());
        }

        private void ProductSearch1_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // The grid is filled before the text is set, so the TextChanged fired by firstChar
            // filters rows that already exist.
            grid1_Refresh();
            textBox1.Focus();
            textBox1.Text = firstChar;
            // Puts the caret after firstChar so further typing extends the search instead of
            // replacing it.
            textBox1.Select(textBox1.Text.Length, 0);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Trimmed and with Persian yeh folded to Arabic yeh, in the names as well, so the two
            // spellings compare equal.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                // Plain substring match on name, code or serial; e.g. "12" also shows code "5120".
                // Rows are hidden rather than removed, so clearing the box brings them all back.
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter)
                    || grid1["serialNo", i].Value.ToString().Contains(filter);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Down moves focus into the list so the user can pick with the keyboard.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops the grid's own Enter handling from moving to the
                // next row, so the highlighted row is the one returned.
                e.Handled = true;
                ReturnCurrentRow();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void ProductSearch1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the picker from the search box as well as from
            // the grid.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
