/*
 * Runs the import for the sheet loaded in grid1 once the user confirms, with the form's source
 * field choosing the work. Most branches share one path: DataValidate must leave dataValidateOK
 * true and a key column must exist. Each ticked row is then written to the database, the grid is
 * cleared and a success message is shown. The factor, anbargardani and anbartoanbar branches
 * instead copy the grid into a DataTable, store it in another screen's ExcelToFactorDT and close
 * the form. Two price settings are read and PrdDetail runs before any branch.
 */
using Selletra;
using Public.AnbarGardani;
using Public.DBManagement.MainDB;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Public
{
    public partial class DataImport : Form
    {
        /// <summary>
        /// Runs the import chosen by source after the user confirms. Some sources write ticked rows
        /// straight to the database; others copy them into a DataTable for another screen.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The try spans the prompt, the settings query and every branch, so a failure
            // anywhere, such as a cell that will not convert to a number, ends the click with the
            // exception's message. Validation failures use return rather than exceptions, which
            // also skips the branches that follow.
            try
            {
                // Only Yes continues. RightAlign matches the right-to-left text of the prompt.
                if (MessageBox.Show("آیا مطمئن هستید", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // One instance serves the instance helpers used below, such as SubmitProduct,
                    // SubmitReceptionSD, maxNumber and ChangeArziForooshPrice. Helpers such as
                    // GetProductPK, SuccessMessage and CreateContact are called on Class1 itself.
                    Class1 Functions1 = new Class1();
                    // The local name MainAction hides the type of the same name. Calls written as
                    // MainAction.PublicSelectThread or MainAction.PublicIUDThread use this
                    // instance and pass the connection string.
                    // DBManagement.MainAction.PublicSelect and PublicIUD are called through the
                    // full type name and take only the query.
                    DBManagement.MainAction MainAction = new DBManagement.MainAction();
                    DataTable settingDT = new DataTable();
                    // The settings are read once per click, before any branch, and apply to every
                    // row written below. Only the text "1" turns a flag on; a missing settings row
                    // leaves both flags off.
                    settingDT = MainAction.PublicSelectThread("select changeForooshPriceArziAuto,changeForooshPriceArziAutoRound from SettingSelleTra where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                    // Only the settings row sets this flag. It gates the ChangeArziForooshPrice
                    // calls in the products and avaleDoreProducts branches, and no other branch
                    // reads it.
                    bool changeForooshPriceArziAuto = false;
                    // An empty result leaves the flag false instead of indexing a row that does
                    // not exist.
                    if (settingDT.Rows.Count > 0)
                    {
                        // The cell is compared as text. An integer 1 converts to "1" and turns the
                        // flag on. DBNull converts to an empty string and, like any other value,
                        // leaves the flag off.
                        if (settingDT.Rows[0]["changeForooshPriceArziAuto"].ToString() == "1")
                        {
                            changeForooshPriceArziAuto = true;
                        }
                    }
                    // The rounding flag is only passed on as the last argument of
                    // ChangeArziForooshPrice: to the second call in the products branch and to the
                    // single call in avaleDoreProducts. Every such call sits behind
                    // changeForooshPriceArziAuto, so this flag does nothing while that one is
                    // false.
                    bool changeForooshPriceArziAutoRound = false;
                    // The row-count test comes first, so && stops before Rows[0] is read on an
                    // empty table.
                    if (settingDT.Rows.Count > 0 && settingDT.Rows[0]["changeForooshPriceArziAutoRound"].ToString() == "1")
                    {
                        changeForooshPriceArziAutoRound = true;
                    }

                    // PrdDetail runs for every source, before any branch and before validation.
                    PrdDetail();

                    // The branches are separate ifs, not else-ifs. Since source holds one value,
                    // at most one of them runs.
                    if (source == "receptionsd")
                    {
                        // The flag is set to true before each validation, so only this
                        // DataValidate call decides whether the import goes on.
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            // Leaving here keeps the grid and its ticks as they are, so the user
                            // can correct the data and click again. This branch has written
                            // nothing yet.
                            return;
                        }
                        // These columns are required for service receptions. shasino is read below
                        // but is not required.
                        if (!(grid1.Columns.Contains("date") && grid1.Columns.Contains("customercode") && grid1.Columns.Contains("type") && grid1.Columns.Contains("brand") && grid1.Columns.Contains("model") && grid1.Columns.Contains("color") && grid1.Columns.Contains("sd")))
                        {
                            // The prompt is shown and the branch stops before any row is written.
                            // This check runs after DataValidate, so a sheet that fails both
                            // reports only the validation problem.
                            MessageBox.Show("ستون تاریخ شروع، کد مشتری، نوع خودرو، برند، مدل و رنگ اجباری هستند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // Focus returns to the grid so the user can adjust the columns
                            // straight away.
                            grid1.Focus();
                            return;
                        }
                        // Value runs from 0 to Count - 1, so the bar stops one step short of full
                        // before it is hidden.
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        // Rows are walked by index from the top, and each ticked row is submitted
                        // as soon as it is reached. If one row fails, the rows above it are
                        // already stored.
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            // Value is set before the tik test, so the bar moves for unticked rows
                            // too. i stays below Maximum, so the assignment stays in range.
                            progressBar1.Value = i;
                            // Only ticked rows are submitted. Convert.ToBoolean turns a null tik
                            // cell into false.
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                // Every cell is passed as text except customerCode, which
                                // Convert.ToInt64 must turn into a whole number. A value such as
                                // 12.5, or a word, throws. The outer handler then reports it, and
                                // the earlier ticked rows stay submitted.
                                Functions1.SubmitReceptionSD(GetColValue("date", i), Convert.ToInt64(GetColValue("customerCode", i)), GetColValue("type", i), GetColValue("brand", i), GetColValue("model", i), GetColValue("shasino", i), GetColValue("color", i), GetColValue("sd", i));
                            }
                        }
                        // The bar is hidden only on success. An exception skips this line and the
                        // clearing below, leaving the bar visible and the grid filled.
                        progressBar1.Visible = false;
                        // The rows are cleared after the pass, so the same rows cannot be
                        // submitted twice from this grid.
                        grid1.Rows.Clear();
                        // The success message comes after the grid is emptied, and the form stays
                        // open for another sheet.
                        Class1.SuccessMessage();
                    }
                    // Services use the same SubmitProduct helper as products. They fill only the
                    // service columns and write no opening stock.
                    if (source == "khadamat")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        // This scan looks for a column named exactly "name", and the match is
                        // case-sensitive. The factor, anbargardani, anbartoanbar, contacts and
                        // avaleDoreProducts checks lower-case the name first.
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name == "name")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        // The branch stops with a prompt before any row is written.
                        if (!hasNameCol)
                        {
                            MessageBox.Show("ستون نام کالا به عنوان مهمترین ستون مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            progressBar1.Value = i;
                            // Only ticked rows reach SubmitProduct. lastForooshtime, af,
                            // canSaveZeroPrice and minForooshPrice are converted to numbers first.
                            // A non-numeric value in any of them ends the whole import in the
                            // outer handler.
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                // Services go through SubmitProduct with fixed values: "0" for
                                // both brands, 0 for ns and for the sale-percent argument, and 4
                                // where the products branch passes 1.
                                Functions1.SubmitProduct(GetColValue("name", i), GetColValue("serialNo", i), GetColValue("barCode", i), "0", "0", 0, GetColValue("description", i), Convert.ToInt64(GetColValue("lastForooshtime", i)), 0, Convert.ToInt16(GetColValue("af", i)), Convert.ToInt64(GetColValue("canSaveZeroPrice", i)), 4, Convert.ToDouble(GetColValue("minForooshPrice", i)), PublicVars.fpCode, true);
                            }
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    // Writes place texts per depot for products that already exist. Each ticked
                    // row is matched to a product through its code column. Every depot with a
                    // "<pk>-text" column then has that text stored in ProductToPlaceText.
                    if (source == "depoplace")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        // Here hasNameCol tracks the code column, which is the key used to find
                        // the product.
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("ستون کد کالا به عنوان مهمترین ستون مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        // The outer loop is over rows and the inner one over depots. A row with
                        // texts for three depots therefore makes three delete-and-insert pairs.
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            progressBar1.Value = i;
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                DataTable depoTable = new DataTable();
                                // The depot list is queried again for every ticked row.
                                depoTable = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
                                // With no depots for this fpCode, nothing is written for any row,
                                // yet the grid is still cleared and the success message shown.
                                if (depoTable.Rows.Count > 0)
                                {
                                    for (int j = 0; j < depoTable.Rows.Count; j = j + 1)
                                    {
                                        // Errors for one depot are swallowed, so the remaining
                                        // depots and rows still import.
                                        try
                                        {
                                            // A place is written only when the depot's "<pk>-text"
                                            // column exists and its cell is non-empty.
                                            if (grid1.Columns.Contains(depoTable.Rows[j]["pk"].ToString() + "-text"))
                                            {
                                                // Together, the nested tests require the raw cell to
                                                // be non-null and non-empty and the GetColValue
                                                // result to be non-empty too. A blank cell leaves
                                                // any stored text for that depot unchanged.
                                                if (grid1[depoTable.Rows[j]["pk"].ToString() + "-text", i].Value != null)
                                                {
                                                    if (grid1[depoTable.Rows[j]["pk"].ToString() + "-text", i].Value.ToString() != string.Empty)
                                                    {
                                                        if (GetColValue(depoTable.Rows[j]["pk"].ToString() + "-text", i) != string.Empty)
                                                        {
                                                            // Deleting before inserting keeps one place text per
                                                            // product, depot and fpCode, so a second import
                                                            // overwrites it. The product is found from its code
                                                            // column, and that lookup is done again below.
                                                            DBManagement.MainAction.PublicIUD("delete from ProductToPlaceText where productPK = " + Class1.GetProductPK(Convert.ToInt64(GetColValue("code", i)), PublicVars.fpCode).ToString() + " and depoPK = " + depoTable.Rows[j]["pk"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                                            // placeText is built after the delete. If the insert
                                                            // throws, the catch swallows it and the depot keeps
                                                            // no text for this product.
                                                            DBManagement.MainDB.ProductToPlaceText placeText = new DBManagement.MainDB.ProductToPlaceText();
                                                            placeText.depoPK = Convert.ToInt64(depoTable.Rows[j]["pk"]);
                                                            placeText.fpCode = PublicVars.fpCode;
                                                            placeText.productPK = Class1.GetProductPK(Convert.ToInt64(GetColValue("code", i)), PublicVars.fpCode);
                                                            // The stored text is the GetColValue result for the
                                                            // depot column, the same value tested as non-empty
                                                            // above.
                                                            placeText.place = GetColValue(depoTable.Rows[j]["pk"].ToString() + "-text", i);
                                                            placeText.Insert(PublicVars.publicConString);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    // Changes the barcode of products that already exist, matched by the code
                    // column. No product is created. Each ticked row with a non-empty barcode cell
                    // issues one update, keyed by the pk GetProductPK finds for its code.
                    if (source == "barcode")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        // As in depoplace, the flag named hasNameCol tracks the code column,
                        // matched case-sensitively.
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("ستون کد کالا به عنوان مهمترین ستون مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            progressBar1.Value = i;
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                // The try covers one row. A failed conversion of the code or a
                                // failed update skips only that row. The loop, the grid clearing
                                // and the success message carry on as if the row had worked.
                                try
                                {
                                    // The barcode is read straight from the grid cell named
                                    // "barcode", not through GetColValue. If the sheet has no such
                                    // column, the indexer throws for every ticked row and the
                                    // catch skips them all.
                                    if (grid1["barcode", i].Value != null)
                                    {
                                        if (grid1["barcode", i].Value.ToString() != string.Empty)
                                        {
                                            // Dashes in the barcode are stored as percent signs,
                                            // and single quotes are doubled so the value stays
                                            // inside the SQL string literal. For example, 12-3'4
                                            // is written as '12%3''4'. A blank or null barcode
                                            // cell leaves the product's barcode unchanged.
                                            MainAction.PublicIUDThread("update products set barcode = '" + grid1["barcode", i].Value.ToString().Replace("-", "%").Replace("'", "''") + "' where pk = " + Class1.GetProductPK(Convert.ToInt64(GetColValue("code", i)), PublicVars.fpCode).ToString(), PublicVars.publicConString);
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    // Creates products and their opening stock. For each ticked row, SubmitProduct
                    // adds the product. Every depot whose quantity cell is above zero then gets a
                    // ProductsAvvaleDore row and a history row, and one CreateAvaleDoreFactor call
                    // follows the whole pass.
                    if (source == "products")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name == "name")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("ستون نام کالا به عنوان مهمترین ستون مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            progressBar1.Value = i;
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                // SubmitProduct is outside any local try. A non-numeric ns,
                                // forooshPercentLastKharid, af, canSaveZeroPrice, lastForooshtime
                                // or minForooshPrice cell therefore ends the whole import, and
                                // products from earlier rows stay.
                                Functions1.SubmitProduct(GetColValue("name", i), GetColValue("serialNo", i), GetColValue("barCode", i),
    GetColValue("brand1", i), GetColValue("brand2", i), Convert.ToDouble(GetColValue("ns", i)), GetColValue("description", i),
    Convert.ToInt64(GetColValue("lastForooshtime", i)), Convert.ToDouble(GetColValue("forooshPercentLastKharid", i)), Convert.ToInt16(GetColValue("af", i)),
    Convert.ToInt64(GetColValue("canSaveZeroPrice", i)),
    1, Convert.ToDouble(GetColValue("minForooshPrice", i)), PublicVars.fpCode, true);
                                // Depots and currencies are reloaded for every ticked product.
                                DataTable depoTable = new DataTable();
                                depoTable = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
                                // With no depots the product is still created, but it gets no
                                // opening stock.
                                if (depoTable.Rows.Count > 0)
                                {
                                    DataTable DataTable2 = new DataTable();
                                    // Currencies are read once per product and searched by name
                                    // for each depot's -arz cell below.
                                    DataTable2 = MainAction.PublicSelectThread("select * from arz where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                                    for (int j = 0; j < depoTable.Rows.Count; j = j + 1)
                                    {
                                        // The code treats maxNumber's result minus one as the pk
                                        // of the product SubmitProduct inserted just above. This
                                        // line must therefore stay after that call, and nothing
                                        // may insert into products in between. It is recomputed
                                        // for each depot but gives the same value while no product
                                        // is added.
                                        long productPK = Functions1.maxNumber("pk", "products", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                        // This try covers one depot. Any failure inside it, from a
                                        // missing column to a failed insert, moves on to the next
                                        // depot without a message.
                                        try
                                        {
                                            // Depot columns follow the pattern "<depot
                                            // pk>-<field>". For a depot with pk 3 the grid holds
                                            // 3-quantity and 3-Price, and optionally 3-arz,
                                            // 3-arzPrice and 3-uniqPriceArzi. If a depot's
                                            // quantity column is missing, this line throws and the
                                            // catch below skips that depot.
                                            if (grid1[depoTable.Rows[j]["pk"].ToString() + "-quantity", i].Value != null)
                                            {
                                                if (grid1[depoTable.Rows[j]["pk"].ToString() + "-quantity", i].Value.ToString() != string.Empty)
                                                {
                                                    // Zero or negative quantities write nothing. A
                                                    // non-numeric text throws, and the catch below skips
                                                    // the depot.
                                                    if (Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-quantity", i].Value) > 0)
                                                    {
                                                        // Any earlier opening stock of this product in this
                                                        // depot is removed first, so importing the same
                                                        // sheet again replaces the row instead of adding a
                                                        // second one. The delete only runs when the quantity
                                                        // is above zero, so a zero cell leaves existing
                                                        // stock untouched.
                                                        long ArzPk = 0;
                                                        // The currency lookup has its own try, so a problem
                                                        // there only sets ArzPk to 0 and does not skip the
                                                        // depot's stock.
                                                        try
                                                        {
                                                            if (grid1.Columns.Contains(depoTable.Rows[j]["pk"].ToString() + "-arz"))
                                                            {
                                                                // The currency cell holds a currency name, and "0"
                                                                // means none. The name is matched exactly against
                                                                // arz.name; no match leaves ArzPk at 0. A null cell
                                                                // throws and also falls back to 0 through the catch.
                                                                if (grid1[depoTable.Rows[j]["pk"].ToString() + "-arz", i].Value.ToString() != "0")
                                                                {
                                                                    // Example: if arz holds USD with pk 2 and EUR with
                                                                    // pk 5, a cell reading EUR stops the loop at that
                                                                    // row and ArzPk becomes 5. A cell reading eur
                                                                    // matches nothing, and ArzPk stays 0.
                                                                    for (int k = 0; k < DataTable2.Rows.Count; k = k + 1)
                                                                    {
                                                                        // This is an exact, case-sensitive string
                                                                        // comparison.
                                                                        if (grid1[depoTable.Rows[j]["pk"].ToString() + "-arz", i].Value.ToString() == DataTable2.Rows[k]["name"].ToString())
                                                                        {
                                                                            ArzPk = Convert.ToInt64(DataTable2.Rows[k]["pk"]);
                                                                            break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                ArzPk = 0;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            ArzPk = 0;
                                                        }
                                                        // ProductsAvvaleDore is one object reused for every
                                                        // depot and row. Reset must come first: arzPrice and
                                                        // uniqPriceArzi are set only when their columns
                                                        // exist, and would otherwise keep the previous row's
                                                        // values.
                                                        ProductsAvvaleDore.Reset();

                                                        // Without an -arzPrice column, the field keeps the
                                                        // value Reset gave it.
                                                        if (grid1.Columns.Contains(depoTable.Rows[j]["pk"].ToString() + "-arzPrice"))
                                                        {
                                                            ProductsAvvaleDore.ProductsAvvaleDore_arzPrice = Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-arzPrice", i].Value);
                                                        }
                                                        // The depot pk comes from the depo row that also
                                                        // built the column names, so the stock and history
                                                        // rows match the depot whose cells were read.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_depoPK = Convert.ToInt64(depoTable.Rows[j]["pk"]);
                                                        ProductsAvvaleDore.ProductsAvvaleDore_fpCode = PublicVars.fpCode;
                                                        // The -Price column has no existence check. If it is
                                                        // missing, this throws and the catch below skips the
                                                        // depot.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_price = Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-Price", i].Value);
                                                        // productPK is the value derived from maxNumber
                                                        // before this depot's try. Every depot of this row
                                                        // shares it.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_productPK = productPK;
                                                        // The quantity is parsed again from the same cell
                                                        // that passed the greater-than-zero test.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-quantity", i].Value);
                                                        // The unit price is filled from the same Price cell
                                                        // as the price.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-Price", i].Value);
                                                        if (grid1.Columns.Contains(depoTable.Rows[j]["pk"].ToString() + "-uniqPriceArzi"))
                                                        {
                                                            ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-uniqPriceArzi", i].Value);
                                                        }
                                                        // ArzPk is 0 when the sheet has no currency column,
                                                        // the cell holds "0", the name is not found or the
                                                        // lookup failed.
                                                        ProductsAvvaleDore.ProductsAvvaleDore_arzPK = ArzPk;
                                                        // If Insert on the next line throws after this
                                                        // delete, the catch skips the depot and the earlier
                                                        // stock row stays deleted.
                                                        DBManagement.MainAction.PublicIUD("delete from ProductsAvvaleDore where productPK = " + productPK.ToString() + " and depoPK = " + depoTable.Rows[j]["pk"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                                                        ProductsAvvaleDore.Insert(PublicVars.publicConString);
                                                        // The && short-circuits, so the -uniqPriceArzi cell
                                                        // is read only when that column exists. Without the
                                                        // column this call is skipped, but the second call
                                                        // below still runs.
                                                        if (changeForooshPriceArziAuto && grid1.Columns.Contains(depoTable.Rows[j]["pk"].ToString() + "-uniqPriceArzi"))
                                                        {
                                                            Functions1.ChangeArziForooshPrice(productPK, ArzPk, Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-uniqPriceArzi", i].Value), true, false);
                                                        }

                                                        // The history record is reset because it is reused
                                                        // for every depot and row, just like
                                                        // ProductsAvvaleDore.
                                                        AvaleDoreQuantityHistory.Reset();
                                                        // The value is stored as the date, a space, then the
                                                        // time.
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_date = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_depoPK = Convert.ToInt64(depoTable.Rows[j]["pk"]);
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_description = "ورودی از اکسل";
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_fpCode = PublicVars.fpCode;
                                                        // Convert.ToInt64 rounds to the nearest whole number
                                                        // with ties to even, so 1250.5 is stored as 1250 and
                                                        // 1251.5 as 1252. The ProductsAvvaleDore row above
                                                        // keeps the unrounded double.
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_price = Convert.ToInt64((Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-Price", i].Value)));
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_productPK = productPK;
                                                        // The quantity is kept as the cell's text, not as
                                                        // the parsed number.
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_quantity = grid1[depoTable.Rows[j]["pk"].ToString() + "-quantity", i].Value.ToString();
                                                        // userPK is converted on every write. A non-numeric
                                                        // value throws, and the catch skips the depot after
                                                        // its stock row is already inserted.
                                                        AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                        AvaleDoreQuantityHistory.Insert(PublicVars.publicConString);

                                                        // This second call passes arzPrice and the rounding
                                                        // setting, after the history row. The earlier call
                                                        // passed uniqPriceArzi without rounding.
                                                        if (changeForooshPriceArziAuto)
                                                        {
                                                            // -arzPrice is read here without a column check, so
                                                            // a missing column makes the grid indexer throw.
                                                            // Both rows above are already inserted by then, so
                                                            // the catch only drops this price update. Example: a
                                                            // sheet with 3-quantity, 3-Price and 3-arz but no
                                                            // 3-arzPrice stores stock and history for depot 3,
                                                            // then skips this call.
                                                            Functions1.ChangeArziForooshPrice(productPK, ArzPk, Convert.ToDouble(grid1[depoTable.Rows[j]["pk"].ToString() + "-arzPrice", i].Value), true, changeForooshPriceArziAutoRound);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                        // This runs once after all ticked rows, not once per product.
                        Class1.CreateAvaleDoreFactor();
                        // As in the other import branches, the grid is cleared and the message
                        // shown only if no exception reached the outer handler.
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    // Adds leads as contacts. Each ticked row also gets a history entry, plus
                    // optional links to an ashnaee record and a job.
                    if (source == "lead")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        bool colExists = false;
                        // This check passes as soon as any column has a name; leads require no
                        // particular column.
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                colExists = true;
                                break;
                            }
                        }
                        if (!colExists)
                        {
                            MessageBox.Show("هیچ ستونی برای درج در بانک اطلاعاتی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        // An empty string means the sheet has no such column, and the linking step
                        // below is skipped.
                        string relateMahtaValueCol = string.Empty;
                        // Both column tests run once, before the loop. Inside the loop, rows only
                        // compare these strings with string.Empty.
                        if (grid1.Columns.Contains("ashnaee"))
                        {
                            relateMahtaValueCol = "ashnaee";
                        }
                        string relateShoghlValueCol = string.Empty;
                        if (grid1.Columns.Contains("job"))
                        {
                            relateShoghlValueCol = "job";
                        }

                        progressBar1.Visible = true;
                        progressBar1.Maximum = grid1.Rows.Count;
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            // Only ticked rows are imported, as in the other branches. The
                            // history row is written before the contact itself.
                            if (!Convert.ToBoolean(grid1["tik", i].Value))
                            {
                                // Unticked rows continue before progressBar1.Value is set, so the
                                // bar advances only on ticked rows.
                                continue;
                            }
                            // UsersHistory is reset for each row, so no field carries over from
                            // the previous lead.
                            UsersHistory.Reset();
                            // Date and time go into separate fields here, while the contact below
                            // stores them together in one createDate string.
                            UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            // The five parts are joined with single spaces, and only the ends are
                            // trimmed. Example: haname A and haFamily B, with the other three
                            // empty, join to "A B" plus three trailing spaces, which trims to "A
                            // B". An empty middle part would leave two spaces inside. The fixed
                            // prefix goes in front of the trimmed text.
                            UsersHistory.UsersHistory_description = " ورود سرنخ از اکسل | " + (GetColValue("haname", i) + " " + GetColValue("haFamily", i) + " " + GetColValue("honame", i) + " " + GetColValue("hamobile", i) + " " + GetColValue("haworktel", i)).Trim();
                            UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            UsersHistory.UsersHistory_userName = PublicVars.userName;
                            UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            UsersHistory.UsersHistory_source = "dataImportLead";
                            // The history row is inserted before the contact. A failure in
                            // Contacts1.Insert therefore leaves a history entry with no matching
                            // contact.
                            UsersHistory.Insert(PublicVars.publicConString);

                            progressBar1.Value = i;
                            // A new Contacts object is made for each row, so fields not set below
                            // keep their defaults.
                            Contacts Contacts1 = new Contacts();

                            // relatePK is reused: the job lookup further down overwrites the
                            // ashnaee result.
                            long relatePK = 0;
                            if (relateMahtaValueCol != string.Empty)
                            {
                                // Only a non-zero result is set on the contact; 0 leaves ashnaeePK
                                // at its default.
                                relatePK = GetNewData(relateMahtaValueCol, "ashnaee", i);
                                if (relatePK != 0)
                                {
                                    Contacts1.ashnaeePK = relatePK;
                                }
                            }
                            Contacts1.HAName = GetColValue("haname", i);
                            Contacts1.HOName = GetColValue("honame", i);
                            Contacts1.HAFamily = GetColValue("hafamily", i);
                            Contacts1.HAMobile = GetColValue("hamobile", i);
                            Contacts1.HAWorkTel = GetColValue("haworktel", i);
                            Contacts1.HOMainOfficeAddress = GetColValue("HOMainOfficeAddress", i);
                            Contacts1.HAUrl = GetColValue("HAUrl", i);
                            Contacts1.description = GetColValue("description", i);
                            // Every row from this branch is stored with type "lead".
                            Contacts1.type = "lead";
                            // The creating user is the signed-in user from PublicVars. A
                            // non-numeric userPK throws and ends the import after this row's
                            // history entry is written.
                            Contacts1.createUserPK = Convert.ToInt64(PublicVars.userPK);
                            Contacts1.createDate = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                            Contacts1.Insert(PublicVars.publicConString);

                            // As with products, maxNumberWithoutFPCode minus one is taken as the
                            // pk of the contact that Contacts1.Insert just wrote. The job link
                            // below depends on this running straight after that insert. This
                            // lookup has no fpCode filter.
                            long ContactPk = Functions1.maxNumberWithoutFPCode("pk", "contacts", PublicVars.publicConString) - 1;
                            if (relateShoghlValueCol != string.Empty)
                            {
                                // The job link row is written even when GetNewData returns 0.
                                relatePK = GetNewData(relateShoghlValueCol, "job", i);
                                ContactsToJob ContactsToJob1 = new ContactsToJob();
                                ContactsToJob1.Reset();
                                ContactsToJob1.ContactsToJob_contactPK = ContactPk;
                                ContactsToJob1.ContactsToJob_fpCode = PublicVars.fpCode;
                                ContactsToJob1.ContactsToJob_jobPK = relatePK;
                                // This writes one link row per ticked lead, joining the contact pk
                                // derived above with the job pk.
                                ContactsToJob1.Insert(PublicVars.publicConString);
                            }
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                    }
                    // Passes the ticked rows to the invoice screen. The key-column check and
                    // DataValidate only gate the hand-off, and the grid is not cleared before the
                    // form closes.
                    if (source == "factor")
                    {
                        // Unlike the import branches, the key column is checked before
                        // DataValidate, and the name test ignores case.
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name.ToLower() == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("کد کالا به عنوان فیلد کلیدی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        // Columns are added by name only, so each has type string.
                        DataTable importedRows = new DataTable();
                        // Only columns with non-empty header text become table columns. They are
                        // named after the grid column's Name, not its header.
                        foreach (DataGridViewColumn column in grid1.Columns)
                        {
                            // HeaderCell.Value is checked for null before ToString is called, so a
                            // column with no header text is left out without an exception.
                            if (column.HeaderCell.Value != null)
                            {
                                if (column.HeaderCell.Value.ToString() != string.Empty)
                                {
                                    importedRows.Columns.Add(column.Name);
                                }
                            }
                        }

                        // One DataRow is added per grid row, ticked or not. Cells of unticked rows
                        // stay DBNull, so the receiving screen gets blank rows in their place and
                        // the row count always equals the grid's.
                        foreach (DataGridViewRow row in grid1.Rows)
                        {
                            // NewRow starts every field as DBNull. Fields are overwritten below
                            // only for ticked rows.
                            DataRow importedRow = importedRows.NewRow();
                            foreach (DataGridViewColumn column in grid1.Columns)
                            {
                                if (column.HeaderCell.Value != null)
                                {
                                    if (column.HeaderCell.Value.ToString() != string.Empty)
                                    {
                                        // The tik test sits inside the column loop, so it runs
                                        // once per included column, with the same result across
                                        // the row.
                                        if (Convert.ToBoolean(row.Cells["tik"].Value))
                                        {
                                            // The raw cell value is stored, not GetColValue's
                                            // text.
                                            importedRow[column.Name] = row.Cells[column.Name].Value;
                                        }
                                    }
                                }
                            }
                            // Rows.Add keeps grid order, so row n of the table is row n of the
                            // grid.
                            importedRows.Rows.Add(importedRow);
                        }
                        // Nothing is written to the database here. The table is handed to the
                        // invoice screen and this form closes.
                        MainFormFactor.ExcelToFactorDT = importedRows;
                        // Close runs inside the try. The remaining ifs are still tested after it,
                        // but none matches this source.
                        this.Close();
                    }
                    // Makes the same copy as the factor branch, for the stock screen. The code key
                    // and DataValidate are checked first, then each grid row becomes one DataRow,
                    // blank unless ticked.
                    if (source == "anbargardani")
                    {
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name.ToLower() == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("کد کالا به عنوان فیلد کلیدی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        DataTable importedRows = new DataTable();
                        foreach (DataGridViewColumn column in grid1.Columns)
                        {
                            if (column.HeaderCell.Value != null)
                            {
                                if (column.HeaderCell.Value.ToString() != string.Empty)
                                {
                                    importedRows.Columns.Add(column.Name);
                                }
                            }
                        }

                        foreach (DataGridViewRow row in grid1.Rows)
                        {
                            DataRow importedRow = importedRows.NewRow();
                            foreach (DataGridViewColumn column in grid1.Columns)
                            {
                                if (column.HeaderCell.Value != null)
                                {
                                    if (column.HeaderCell.Value.ToString() != string.Empty)
                                    {
                                        if (Convert.ToBoolean(row.Cells["tik"].Value))
                                        {
                                            importedRow[column.Name] = row.Cells[column.Name].Value;
                                        }
                                    }
                                }
                            }
                            importedRows.Rows.Add(importedRow);
                        }

                        // As in the invoice branch, rows go to the stock screen through
                        // ExcelToFactorDT without any database write.
                        AnbarGardani1.ExcelToFactorDT = importedRows;
                        // The form closes right after the hand-off, without clearing the grid
                        // first.
                        this.Close();
                    }
                    // This is the third copy of the same hand-off, aimed at the depot-to-depot
                    // screen, with the same case-insensitive code check.
                    if (source == "anbartoanbar")
                    {
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name.ToLower() == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("کد کالا به عنوان فیلد کلیدی مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        DataTable importedRows = new DataTable();
                        foreach (DataGridViewColumn column in grid1.Columns)
                        {
                            if (column.HeaderCell.Value != null)
                            {
                                if (column.HeaderCell.Value.ToString() != string.Empty)
                                {
                                    importedRows.Columns.Add(column.Name);
                                }
                            }
                        }

                        foreach (DataGridViewRow row in grid1.Rows)
                        {
                            DataRow importedRow = importedRows.NewRow();
                            foreach (DataGridViewColumn column in grid1.Columns)
                            {
                                if (column.HeaderCell.Value != null)
                                {
                                    if (column.HeaderCell.Value.ToString() != string.Empty)
                                    {
                                        if (Convert.ToBoolean(row.Cells["tik"].Value))
                                        {
                                            importedRow[column.Name] = row.Cells[column.Name].Value;
                                        }
                                    }
                                }
                            }
                            importedRows.Rows.Add(importedRow);
                        }

                        // The table is handed to the depot-to-depot screen, and the form closes
                        // without writing anything.
                        Selletra.AnbarToAnbar.ExcelToFactorDT = importedRows;
                        this.Close();
                    }
                    if (source == "anbartoanbar2")
                    {
                        // All checks and the hand-off for this source happen inside
                        // ValidateAnbarToAnbar2.
                        ValidateAnbarToAnbar2();
                    }
                    // Creates customer contacts through Class1.CreateContact. For each row it
                    // resolves group1 and group2 by name and draws a new code when the sheet's
                    // code is 0.
                    if (source == "contacts")
                    {
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                // Any one of haname, honame or hafamily counts as a name column,
                                // and a type column is required too. ToLower makes both tests
                                // ignore case.
                                if (grid1.Columns[i].Name.ToLower() == "haname" || grid1.Columns[i].Name.ToLower() == "honame" || grid1.Columns[i].Name.ToLower() == "hafamily")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        // A separate scan finds the type column. Both scans stop at the first
                        // match.
                        bool hasTypeCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name.ToLower() == "type")
                                {
                                    hasTypeCol = true;
                                    break;
                                }
                            }
                        }
                        // Both the name check and the type check must pass, and one prompt covers
                        // either failure.
                        if ((!hasNameCol) || (!hasTypeCol))
                        {
                            MessageBox.Show("ستون نام مشتری یا نوع مشتری به عنوان مهمترین ستونها مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        progressBar1.Maximum = grid1.Rows.Count;
                        progressBar1.Visible = true;
                        // newCode is declared outside the loop but reassigned for every ticked
                        // row, so no value carries over between rows.
                        long newCode = 0;
                        for (int i = 0; i < grid1.Rows.Count; i = i + 1)
                        {
                            progressBar1.Value = i;
                            if (Convert.ToBoolean(grid1["tik", i].Value))
                            {

                                // The group pks start at 0 for every row, so a row without groups
                                // never inherits the previous row's groups.
                                long group1PK = 0;
                                long group2PK = 0;
                                DataTable group1 = new DataTable();
                                DataTable group2 = new DataTable();
                                DataTable group0 = new DataTable();
                                // groups1 and groups2 are read once and reused in the lookups and
                                // inserts below.
                                string groups1Text = GetColValue("groups1", i);
                                string groups2Text = GetColValue("groups2", i);
                                // Groups are resolved as follows. A named group1 is found by name
                                // or created. group2 is looked up only under that group1 and
                                // created if missing. Without a groups1 value, the lowest-pk
                                // group1 is used and groups2 is ignored. With no group1 at all,
                                // both stay 0.
                                if (groups1Text != string.Empty)
                                {
                                    // The name is matched exactly within this fpCode, with quotes
                                    // doubled as in the barcode branch. If several groups share
                                    // the name, the first row returned is used.
                                    group1 = MainAction.PublicSelectThread("select pk from ContactsGroups1 where name ='" + groups1Text.Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                                    if (group1.Rows.Count > 0)
                                    {
                                        group1PK = Convert.ToInt64(group1.Rows[0]["pk"]);
                                    }
                                    else
                                    {
                                        // A missing group1 is created on the spot. A later row
                                        // with the same groups1 text then finds it through the
                                        // select above and creates no second one.
                                        DBManagement.MainDB.ContactsGroups1 ContactsGroups1 = new DBManagement.MainDB.ContactsGroups1();
                                        ContactsGroups1.Reset();
                                        ContactsGroups1.fpCode = PublicVars.fpCode;
                                        ContactsGroups1.name = groups1Text;
                                        ContactsGroups1.Insert(PublicVars.publicConString);
                                        // One less than maxNumber's result is taken as the pk of
                                        // the group just inserted. The group2 lookup below uses
                                        // it, so this must follow the insert.
                                        group1PK = Functions1.maxNumber("pk", "ContactsGroups1", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                    }

                                    if (groups2Text != string.Empty)
                                    {
                                        // group2 must belong to the resolved group1. The same
                                        // groups2 text under two different groups1 values yields
                                        // two separate group2 rows.
                                        group2 = MainAction.PublicSelectThread("select pk from ContactsGroups2 where name ='" + groups2Text.Replace("'", "''") + "' and group1PK = " + group1PK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                                        if (group2.Rows.Count > 0)
                                        {
                                            group2PK = Convert.ToInt64(group2.Rows[0]["pk"]);
                                        }
                                        else
                                        {
                                            DBManagement.MainDB.ContactsGroups2 ContactsGroups2 = new DBManagement.MainDB.ContactsGroups2();
                                            ContactsGroups2.fpCode = PublicVars.fpCode;
                                            ContactsGroups2.name = groups2Text;
                                            ContactsGroups2.group1PK = group1PK;
                                            ContactsGroups2.Insert(PublicVars.publicConString);
                                            // The same pattern applies here: one less than
                                            // maxNumber's result stands for the ContactsGroups2
                                            // row just inserted.
                                            group2PK = Functions1.maxNumber("pk", "ContactsGroups2", PublicVars.fpCode, PublicVars.publicConString) - 1;
                                        }
                                    }
                                    else
                                    {
                                        // A named group1 with no groups2 value leaves group2PK at
                                        // 0.
                                        group2PK = 0;
                                    }
                                }
                                else
                                {
                                    // order by pk makes Rows[0] the group with the lowest pk.
                                    // Example: with groups 4 and 9, a row without a groups1 value
                                    // goes to group 4.
                                    group0 = MainAction.PublicSelectThread("select pk from ContactsGroups1 where fpCode = " + PublicVars.fpCode.ToString() + " order by pk", PublicVars.publicConString);
                                    if (group0.Rows.Count > 0)
                                    {
                                        group1PK = Convert.ToInt64(group0.Rows[0]["pk"]);
                                    }
                                    else
                                    {
                                        group1PK = 0;
                                    }
                                }
                                // A code of 0 asks maxNumber for a number. Unlike the pk lookups,
                                // nothing is subtracted here, because this number goes to the
                                // contact created next.
                                newCode = Convert.ToInt64(GetColValue("code", i));
                                // Example: a row with code 25 keeps 25, while a row with code 0
                                // takes maxNumber's value for the code column of contacts in this
                                // fpCode. Text that is not a whole number makes Convert.ToInt64
                                // throw, which ends the import at the outer handler.
                                if (newCode == 0)
                                {
                                    // maxNumber runs again for each row with code 0, each time
                                    // after the previous row's CreateContact.
                                    newCode = Functions1.maxNumber("code", "contacts", PublicVars.fpCode, PublicVars.publicConString);
                                }

                                // haBirthDate, haNationalCode and haMostar are each passed in two
                                // argument positions.
                                Class1.CreateContact(group1PK, group2PK, newCode, GetColValue("haName", i),
                                    GetColValue("haFamily", i), GetColValue("hoName", i), GetColValue("haHomeTel", i),
                                    GetColValue("haHomeAddress", i), GetColValue("haNationalCode", i), GetColValue("hoEqtesadiCode", i),
                                    GetColValue("haMobile", i), GetColValue("haEmail", i), GetColValue("hesabNo", i),
                                    Convert.ToDouble(GetColValue("saqfForoosh", i)), GetColValue("haBirthDate", i),
                                    GetColValue("description", i), Convert.ToDouble(GetColValue("avaleDorePrice", i)),
                                    GetColValue("avaleDoreMahiat", i), GetColValue("type", i), "", GetColValue("gender", i), GetColValue("haMostar", i),
                                    GetColValue("haFatherName", i), GetColValue("haBirthDate", i), GetColValue("haSHSH", i), GetColValue("haNationalCode", i),
                                    GetColValue("haBirthPlace", i), GetColValue("haSHSHSeri", i), GetColValue("haHomePostalCode", i), GetColValue("haFax", i),
                                    GetColValue("haWebLog", i), GetColValue("haUrl", i), GetColValue("haWorkName", i), GetColValue("haWorkManagerName", i),
                                    GetColValue("haWorkAddress", i), GetColValue("haWorkTel", i), GetColValue("haWorkDakheli", i), GetColValue("haWorkFax", i),
                                    GetColValue("haWorkPostalCode", i), GetColValue("haWorkType", i), GetColValue("haWorkSemat", i), GetColValue("haWorkDescription", i),
                                    GetColValue("haHamsarName", i), GetColValue("haHamsarFamily", i), GetColValue("haHamsarMostar", i),
                                    GetColValue("haHamsarFatherName", i), GetColValue("haHamsarBirthDate", i), GetColValue("haHamsarSHSH", i),
                                    GetColValue("haHamsarBirthPlace", i), GetColValue("haMostar", i), GetColValue("haHamsarNationalCode", i),
                                    GetColValue("haHamsarReshteh", i), GetColValue("haMoarefName", i), GetColValue("haMoarefTel", i),
                                    GetColValue("haGozarnameh", i), GetColValue("haGovahinamehType", i), GetColValue("haGovahinamehNo", i),
                                    GetColValue("haGovahinamehMotor", i), GetColValue("habimehNo", i), GetColValue("haBimehType", i),
                                    GetColValue("haDescription", i), GetColValue("hoWorkType", i), GetColValue("hoManagerName", i),
                                    GetColValue("hoRotbeh", i), GetColValue("haIso", i), GetColValue("HOMainOfficeAddress", i),
                                    GetColValue("HOMainOfficeeTel", i), GetColValue("HOMainOfficeFax", i), GetColValue("HOMainOfficeEmail", i),
                                    GetColValue("HOMainOfficeURL", i), GetColValue("HOFactoryManagerName", i), GetColValue("HOFactoryAddress", i),
                                    GetColValue("HOFactoryTel", i), GetColValue("HOFactoryFax", i), GetColValue("HOFactoryURL", i), GetColValue("HOFactoryEmail", i),
                                    GetColValue("ashnaee", i), GetColValue("rabet", i), GetColValue("hahoType", i), GetColValue("shenasehMelli", i), Public.PublicVars.fpCode);
                            }
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                        // Contacts and opening stock close the form after success. The other
                        // import branches leave it open with an empty grid.
                        this.Close();
                    }
                    // Writes opening stock for products that already exist, found by their code
                    // column, and creates no product. Its per-depot steps mirror the products
                    // branch, but the loops run depot by depot and nothing inside has a local
                    // catch.
                    if (source == "avaleDoreProducts")
                    {
                        bool hasNameCol = false;
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            if (grid1.Columns[i].Name != null)
                            {
                                if (grid1.Columns[i].Name.ToLower() == "code")
                                {
                                    hasNameCol = true;
                                    break;
                                }
                            }
                        }
                        if (!hasNameCol)
                        {
                            MessageBox.Show("ستون کد کالا مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid1.Focus();
                            return;
                        }
                        // DataValidate runs after the code check here, as in the hand-off
                        // branches.
                        dataValidateOK = true;
                        DataValidate();
                        if (!dataValidateOK)
                        {
                            return;
                        }
                        // Every column name is added here, whether or not it is a depot column.
                        for (int i = 0; i < grid1.Columns.Count; i = i + 1)
                        {
                            // selectedDepoes is a member of the form. This loop appends every grid
                            // column name to it, and this method does not read it afterwards.
                            selectedDepoes.Add(grid1.Columns[i].Name);
                        }
                        DataTable depoes = new DataTable();
                        // Depots are read once for the whole import, whereas the products branch
                        // reloads them for each row.
                        depoes = DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
                        // With no depots, no stock is written and CreateAvaleDoreFactor is not
                        // called. The grid is still cleared, the success message shown and the
                        // form closed.
                        if (depoes.Rows.Count > 0)
                        {
                            progressBar1.Maximum = depoes.Rows.Count;
                            progressBar1.Visible = true;
                            DataTable arzDT = new DataTable();
                            // Currencies are also read once here and searched by exact name for
                            // each -arz cell.
                            arzDT = MainAction.PublicSelectThread("select * from arz where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                            // Depots form the outer loop and rows the inner one, so the progress
                            // bar counts depots, not rows.
                            for (int i = 0; i < depoes.Rows.Count; i = i + 1)
                            {
                                progressBar1.Value = i;
                                // Each grid row is visited once per depot. Example: 2 depots and
                                // 50 rows give 100 visits and 100 GetProductPK calls.
                                for (int j = 0; j < grid1.Rows.Count; j = j + 1)
                                {
                                    // The product pk is looked up for every row, before the tik
                                    // check. A null code cell converts to 0.
                                    long productPK = Class1.GetProductPK(Convert.ToInt64(grid1["code", j].Value), PublicVars.fpCode);
                                    if (Convert.ToBoolean(grid1["tik", j].Value))
                                    {
                                        // The quantity column is checked with the ColumnExist
                                        // helper. A depot without a quantity column writes nothing
                                        // for any row.
                                        if (ColumnExist(depoes.Rows[i]["pk"].ToString() + "-quantity"))
                                        {
                                            // A null quantity cell converts to 0 and is skipped.
                                            // Empty or non-numeric text throws and ends the whole
                                            // import.
                                            if (Convert.ToDouble(grid1[depoes.Rows[i]["pk"].ToString() +
                                                "-quantity", j].Value) > 0)
                                            {
                                                long ArzPk = 0;
                                                if (grid1.Columns.Contains(depoes.Rows[i]["pk"].ToString() +
                                                    "-arz"))
                                                {
                                                    // This branch has no local catch. A null -arz cell
                                                    // or a missing -Price column ends the whole import
                                                    // in the outer handler, and rows already written
                                                    // stay.
                                                    if (grid1[depoes.Rows[i]["pk"].ToString() + "-arz",
                                                        j].Value.ToString() != "0")
                                                    {
                                                        for (int k = 0; k < arzDT.Rows.Count; k = k + 1)
                                                        {
                                                            if (grid1[depoes.Rows[i]["pk"].ToString() +
                                                                "-arz", j].Value.ToString() ==
                                                                arzDT.Rows[k]["name"].ToString())
                                                            {
                                                                ArzPk = Convert.ToInt64(arzDT.Rows[k]["pk"]);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    ArzPk = 0;
                                                }
                                                // Reset clears the shared record before each stock
                                                // row, as in the products branch.
                                                ProductsAvvaleDore.Reset();

                                                if (grid1.Columns.Contains(depoes.Rows[i]["pk"].ToString() +
                                                    "-arzPrice"))
                                                {
                                                    ProductsAvvaleDore.ProductsAvvaleDore_arzPrice =
                                                        Convert.ToDouble(grid1[depoes.Rows[i]["pk"].ToString() +
                                                        "-arzPrice", j].Value);
                                                }
                                                ProductsAvvaleDore.ProductsAvvaleDore_depoPK = Convert.ToInt64(depoes.Rows[i]["pk"]);
                                                ProductsAvvaleDore.ProductsAvvaleDore_fpCode = PublicVars.fpCode;
                                                ProductsAvvaleDore.ProductsAvvaleDore_price = Convert.ToDouble(grid1[depoes.Rows[i]["pk"].
                                                    ToString() + "-Price", j].Value);
                                                // productPK comes from GetProductPK by code rather
                                                // than from maxNumber as in the products branch, so
                                                // rows attach to existing products.
                                                ProductsAvvaleDore.ProductsAvvaleDore_productPK = productPK;
                                                ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(grid1[depoes.Rows[
                                                    i]["pk"].ToString() + "-quantity", j].Value);
                                                ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = Convert.ToDouble(grid1[depoes.Rows[i]
                                                    ["pk"].ToString() + "-Price", j].Value);
                                                if (grid1.Columns.Contains(depoes.Rows[i]["pk"].ToString() +
                                                    "-uniqPriceArzi"))
                                                {
                                                    ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi =
                                                        Convert.ToDouble(grid1[depoes.Rows[i]["pk"].ToString() +
                                                        "-uniqPriceArzi", j].Value);
                                                }
                                                ProductsAvvaleDore.ProductsAvvaleDore_arzPK = ArzPk;
                                                // Delete-then-insert keeps one opening-stock row per
                                                // product, depot and fpCode, as in the products
                                                // branch. With no local catch, a failing insert
                                                // stops the import after the delete.
                                                DBManagement.MainAction.PublicIUD("delete from ProductsAvvaleDore where productPK = " +
                                                    productPK.ToString() + " and depoPK = " + depoes.Rows[i]["pk"].ToString() +
                                                    " and fpCode = " + PublicVars.fpCode.ToString());
                                                ProductsAvvaleDore.Insert(PublicVars.publicConString);

                                                // Only one price update runs here. It passes the
                                                // -uniqPriceArzi value together with the rounding
                                                // setting. The products branch instead makes one
                                                // unrounded -uniqPriceArzi call and one -arzPrice
                                                // call with rounding.
                                                if (changeForooshPriceArziAuto && grid1.Columns.Contains(depoes.Rows[i]["pk"].ToString() + "-uniqPriceArzi"))
                                                {
                                                    Functions1.ChangeArziForooshPrice(productPK, ArzPk, Convert.ToDouble(grid1[depoes.Rows[i]["pk"]
                                                        .ToString() + "-uniqPriceArzi", j].Value), true, changeForooshPriceArziAutoRound);
                                                }
                                                // The history row repeats the products branch: date
                                                // and time joined by a space, price rounded to a
                                                // whole number, and quantity kept as the cell's
                                                // text.
                                                AvaleDoreQuantityHistory.Reset();
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_date = Class1.GetCurrentDate() + " "
                                                    + Class1.GetCurrentTime();
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_depoPK = Convert.ToInt64(depoes.Rows[i
                                                    ]["pk"]);
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_description = "ورودی از اکسل";
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_fpCode = PublicVars.fpCode;
                                                // Convert.ToInt64 rounds half to even here as well,
                                                // so a price of 0.5 is stored as 0 and 2.5 as 2.
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_price = Convert.ToInt64((
                                                    Convert.ToDouble(grid1[depoes.Rows[i]["pk"].ToString() + "-Price", j].Value)));
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_productPK = productPK;
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_quantity = grid1[depoes.Rows[i]["pk"].
                                                    ToString() + "-quantity", j].Value.ToString();
                                                AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                                                // The history row is written after the stock row and
                                                // the optional price update, once for every depot
                                                // with a positive quantity.
                                                AvaleDoreQuantityHistory.Insert(PublicVars.publicConString);
                                            }
                                        }
                                    }
                                }
                            }
                            // This is called once after all depots, and only when at least one
                            // depot exists.
                            Class1.CreateAvaleDoreFactor();
                        }
                        progressBar1.Visible = false;
                        grid1.Rows.Clear();
                        Class1.SuccessMessage();
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught inside a branch ends up here. Nothing in this method
                // wraps the writes in a transaction, so rows written before the failure remain.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
