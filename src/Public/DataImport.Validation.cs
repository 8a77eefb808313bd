/*
 * Validates the rows in grid1 before an import and picks the rule set from the string in source.
 * Most branches find their columns by name and walk the rows. The first failing cell shows one
 * right-aligned warning, clears dataValidateOK and returns. The method also writes into grid1: the
 * opening stock branch turns blank value cells into "0", and a last pass turns remaining null
 * cells into empty strings. Only the opening stock branch reads the database, listing warehouses
 * for PublicVars.fpCode through MainAction.PublicSelect. The source comparisons are exact and
 * case-sensitive, so a value such as "Factor" matches no branch and goes straight to the last
 * pass.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class DataImport : Form
    {
        /// <summary>
        /// Checks grid1 against the rules for the current source and stops at the first bad cell.
        /// It shows one warning, sets dataValidateOK to false and returns, so no later column or
        /// source is checked. No path here sets dataValidateOK to true, so on success it keeps
        /// whatever value it held before the call, and callers must set it first. Columns are found
        /// by name, so a rule for a column the grid lacks never runs and the sheet passes that
        /// rule.
        /// </summary>
        private void DataValidate()
            {
            // The single index co is shared by every loop in the method, including the warehouse
            // loops where it indexes depo rows instead of grid columns. Each for statement resets
            // it, so no value carries over from one branch or pass to the next.
            int co;
         
            // Invoice rows validate only the code column. In every row it must be filled, not the
            // text "0", numeric and not negative.
            if (source == "factor")
            {
                // The code column is found by comparing each column Name with "code" using ==,
                // which is case-sensitive, so a column named "Code" is not validated by this
                // branch. Its position among the columns does not matter.
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name == "code")
                    {
                        // Rows are reported 1-based in every warning. For example, the cell at row
                        // index 4 produces a message carrying the number 5, which matches what a
                        // user sees when counting rows from the top of the grid.
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // A blank cell can arrive as null or as an empty string, so both are
                            // tested. The null test has to come first, because every later test
                            // calls ToString on Value and would throw on null.
                            if (grid1[co, row].Value == null)
                            {
                                // MessageBox.Show is modal, so this call returns only after the
                                // user dismisses the warning. The flag is cleared and the method
                                // returns after that.
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                // Gives the same text as the null case, so the message does not
                                // tell the user which of the two blank forms the cell held.
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1["code", row].Value.ToString() == "0")
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + " صفر وارد شده است", "توجه",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (!Class1.IsNumber(grid1["code", row].Value.ToString()))
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "عدد نیست",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (Convert.ToInt64(grid1["code", row].Value) < 0)
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "کوچکتر از صفر است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }

                    }
                }
            }
            // Stock count rows apply the invoice rules to the code column and also require the
            // shomaresh column to be filled.
            if (source == "anbargardani")
            {
                // The code tests below repeat the invoice branch one for one. A change to the code
                // rules has to be made in each branch that repeats them: invoices, stock counts
                // and opening stock.
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name == "code")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // Same ordering reason as in the invoice branch: null first, because
                            // the following tests call ToString on the cell value.
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1["code", row].Value.ToString() == "0")
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + " صفر وارد شده است", "توجه",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (!Class1.IsNumber(grid1["code", row].Value.ToString()))
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "عدد نیست",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (Convert.ToInt64(grid1["code", row].Value) < 0)
                            {
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "کوچکتر از صفر است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }

                    }

                    // Checked in the same pass over columns as code, so whichever of the two comes
                    // first in the grid is validated first and decides which warning appears.
                    if (grid1.Columns[co].Name == "shomaresh")
                    {
                        // Count values must be filled, must parse as a double and must not be
                        // negative. Fractional counts are therefore accepted here, while the code
                        // column goes through IsNumber and Convert.ToInt64.
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // Each count cell is read by column index co, so this loop reads the
                            // column that matched "shomaresh".
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("مقدار شمارش شده در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("مقدار شمارش شده در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1["code", row].Value.ToString() == "0")
                            {
                                MessageBox.Show("مقدار شمارش شده در خط " + (row + 1).ToString() + " صفر وارد شده است", "توجه",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (!double.TryParse(grid1[co, row].Value.ToString(), out _))
                            {
                                MessageBox.Show("مقدار شمارش شده در خط " + (row + 1).ToString() + "عدد نیست",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (Convert.ToDouble(grid1[co, row].Value) < 0)
                            {
                                MessageBox.Show("مقدار شمارش شده در خط " + (row + 1).ToString() + "کوچکتر از صفر است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }

                    }

                }
            }
            #region products
            // Product rows only need a non-empty name. Other columns are left to the final pass.
            if (source == "products")
            {
                // As with code above, the name column is matched with a case-sensitive ==, so a
                // header "Name" is not treated as the product name column.
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name == "name")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // Only blankness is tested. Any text, including "0" or a single space,
                            // is accepted as a product name, because a space is not equal to
                            // string.Empty.
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول نام در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                // An empty string gets the same warning as null, so both blank
                                // forms are reported the same way to the user.
                                MessageBox.Show("سلول نام در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
            // Warehouse rows only need a non-empty code. It is not checked for being numeric or
            // for zero.
            if (source == "depoplace")
            {
                // Any non-empty text is an accepted warehouse code in this branch, for example
                // "A-1" or "0", since only null and empty values stop the import.
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name == "code")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // Null is tested before the empty-string test for the same reason as
                            // elsewhere: the second test calls ToString on the value.
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                }
            }
            // Barcode rows need both a non-empty code and a non-empty barcode. Neither is checked
            // for being numeric.
            if (source == "barcode")
            {
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    // Code and barcode are tested inside one column loop. The warning the user
                    // sees comes from the first of the two columns, in grid order, that has a
                    // blank cell.
                    if (grid1.Columns[co].Name == "code")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    // Text such as "abc" is an accepted barcode, since only null and empty values
                    // are rejected and nothing checks length or digits.
                    if (grid1.Columns[co].Name == "barcode")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول بارکد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول بارکد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                }
            }
            #region reseption
            // Service record rows require date, customercode, type, brand, model, color and sd to
            // be filled. Only the date column name is compared exactly. The others are compared
            // after ToLower, so a column named "CustomerCode" also matches.
            if (source == "receptionsd")
            {
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    // The date text is not parsed. Any non-empty value passes this check, whatever
                    // format it is written in.
                    if (grid1.Columns[co].Name == "date")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول تاریخ شروع در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول تاریخ شروع در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    #region customerCode
                    // Customer codes get one rule beyond blankness: the exact text "0" is
                    // rejected. The value is not tested for being numeric, so a code like "C12"
                    // passes.
                    if (grid1.Columns[co].Name.ToLower() == "customercode")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // As in every branch, the null test comes first so that the ToString
                            // calls in the following tests never run on a null value.
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول کد مشتری در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول کد مشتری در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == "0")
                            {
                                MessageBox.Show("سلول کد مشتری در خط " + (row + 1).ToString() + " صفر وارد شده",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    #endregion
                    #region type
                    // Like the brand, model and color checks that follow, this rejects only null
                    // and empty text. Any other content passes.
                    if (grid1.Columns[co].Name.ToLower() == "type")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول نوع خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول نوع خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    #endregion
                    #region brand
                    // Matched after ToLower, so "Brand" and "BRAND" both select this column, while
                    // the date check above needs the exact lower-case name.
                    if (grid1.Columns[co].Name.ToLower() == "brand")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول برند خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول برند خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    #endregion
                    #region model
                    // Each of these column checks is its own if statement, not an else-if chain. A
                    // column is still tested against every name, but only one name can match it.
                    if (grid1.Columns[co].Name.ToLower() == "model")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول مدل خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول مدل خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                    #endregion
                    #region color
                    // The color rule is the same blank test as type, brand and model.
                    if (grid1.Columns[co].Name.ToLower() == "color")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول رنگ خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول رنگ خودرو در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }

                    #endregion

                    // The sd check is last in the loop body, but columns are visited in grid
                    // order. Its warning can therefore appear before any of the others if the sd
                    // column lies further left.
                    if (grid1.Columns[co].Name.ToLower() == "sd")
                    {
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            // Null is tested before empty text, as in the other columns of this
                            // branch.
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول عنوان سرویس دوره ای در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول عنوان سرویس دوره ای در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }

                }
            }
            #endregion

            #region khadamat
            // Service rows only need a non-empty name.
            if (source == "khadamat")
            {
                // Same rule as products: the column must be named exactly "name" in lower case,
                // and any non-empty text passes.
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name == "name")
                    {
                        // Rows are walked top to bottom, so the lowest row index with a blank name
                        // is the one reported.
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1[co, row].Value == null)
                            {
                                MessageBox.Show("سلول نام در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1[co, row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول نام در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
            // Opening stock rows run three passes in this order: the code column, then blank
            // filling and number checks on the value columns, then the warehouse price-column
            // probe. The blank fill has to come first. It turns a null row-0 price cell into "0",
            // and a null there would otherwise throw in ToString and be reported as a missing
            // price column.
            if (source == "avaleDoreProducts")
            {
                for (co = 0; co < grid1.Columns.Count; co++)
                {
                    if (grid1.Columns[co].Name.ToLower() == "code")
                    {
                        // Codes here meet the same five tests as invoices: not null, not empty,
                        // not "0", numeric per IsNumber, and not negative.
                        for (int row = 0; row < grid1.Rows.Count; row++)
                        {
                            if (grid1["code", row].Value == null)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1["code", row].Value.ToString() == string.Empty)
                            {
                                MessageBox.Show("سلول کد در خط " + (row + 1).ToString() + " خالی است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (grid1["code", row].Value.ToString() == "0")
                            {
                                // Only the exact text "0" is caught by this test. Other spellings
                                // of zero go on to the numeric and sign tests below.
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + " صفر وارد شده است", "توجه",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (!Class1.IsNumber(grid1["code", row].Value.ToString()))
                            {
                                // The warning is raised before Convert.ToInt64 runs, so
                                // non-numeric text never reaches that conversion.
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "عدد نیست",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                            else if (Convert.ToInt64(grid1["code", row].Value) < 0)
                            {
                                // A code below zero is rejected after it has been converted to a
                                // long.
                                MessageBox.Show("کد کالا در خط " + (row + 1).ToString() + "کوچکتر از صفر است",
                                    "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                dataValidateOK = false;
                                return;
                            }
                        }

                    }
                }
                // Starts at 1, so column 0 is never checked or zero-filled here. Every other
                // column is treated as numeric except ".", "code", "name", an empty name, names
                // containing "-arz" and names that are themselves numbers. In those columns blanks
                // become "0", and a non-numeric or negative value stops the import. The "-arz"
                // match is case-sensitive.
                for (co = 1; co < grid1.Columns.Count; co++)
                {
                    // Guards the filter below, which reads Name several times.
                    if (grid1.Columns[co].Name != null)
                    {
                        // A header such as "3-quantity" is not one of the excluded names, so,
                        // provided IsNumber rejects it, its column is zero-filled and checked. A
                        // header "3-arz" is skipped by the "-arz" test.
                        if (grid1.Columns[co].Name != "." && grid1.Columns[co].Name != "code"
                        && grid1.Columns[co].Name != string.Empty && grid1.Columns[co].Name != "name"
                        && grid1.Columns[co].Name.Contains("-arz") == false &&
                        !Class1.IsNumber(grid1.Columns[co].Name))
                        {
                            // Every row of a matching column is visited. Blank cells are filled in
                            // place and the loop continues, while a bad value ends the method at
                            // once.
                            for (int row = 0; row < grid1.Rows.Count; row++)
                            {
                                // Writing "0" into null or empty cells means a blank quantity or
                                // price is imported as zero instead of being rejected. The change
                                // is made in grid1 itself and stays there even if a later check
                                // fails.
                                if (grid1[co, row].Value == null)
                                {
                                    // The cell now holds the string "0", not a number, so later
                                    // code reading it sees text just as for values typed into the
                                    // sheet.
                                    grid1[co, row].Value = "0";
                                }
                                else if (grid1[co, row].Value.ToString() == string.Empty)
                                {
                                    // An empty string is turned into "0" the same way as null, so
                                    // both blank forms end up identical.
                                    grid1[co, row].Value = "0";
                                }
                                else
                                {
                                    if (!Class1.IsNumber(grid1[co, row].Value.ToString()))
                                    {
                                        // The warning names the column by HeaderText, which can
                                        // differ from the Name the filter above compared.
                                        MessageBox.Show("مقدار سلول در ستون " + grid1.Columns[co].HeaderText + " و " +
                                                        "سطر " + (row + 1).ToString() + "عدد نیست",
                                            "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        dataValidateOK = false;
                                        return;
                                    }
                                    else if (Convert.ToDouble(grid1[co, row].Value) < 0)
                                    {
                                        MessageBox.Show("مقدار سلول در ستون " + grid1.Columns[co].HeaderText + " و " +
                                                        "سطر " + (row + 1).ToString() + "کوچکتر از صفر است",
                                            "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        // Columns to the left of this one have already been
                                        // zero-filled, and that change is not undone when the
                                        // method returns here.
                                        dataValidateOK = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                DataTable dset = new DataTable();
                // Lists the warehouses of the current PublicVars.fpCode. The price-column checks
                // below run only when at least one is returned.
                dset = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode.ToString());
                // When no warehouse is listed, both price scans are skipped and the branch ends
                // with only the code and value-column passes applied.
                if (dset.Rows.Count > 0)
                {
                    // In these loops co walks the depo rows and row walks grid1 columns, not grid
                    // rows.
                    for (co = 0; co < dset.Rows.Count; co++)
                    {
                        // The scan stops at the first warehouse, in the order the query returns
                        // depo rows, whose price column is missing, so each attempt names at most
                        // one warehouse.
                        for (int row = 0; row < grid1.Columns.Count; row++)
                        {
                            // A warehouse counts as present in the sheet when a column named its
                            // pk followed by "-quantity" exists. For example, pk 3 gives
                            // "3-quantity", and that warehouse must then also bring a "3-Price"
                            // column. A warehouse without a quantity column is not required to
                            // have a price column.
                            if (grid1.Columns[row].Name == dset.Rows[co]["pk"].ToString() + "-quantity")
                            {
                                // priceSt only records the outcome of the probe, and its text is
                                // not used after the comparison below.
                                string priceSt;
                                // The price column is probed through its cell in row 0. If no
                                // column named pk + "-Price" exists, the indexer throws and the
                                // catch turns that into the noDepoPrice marker. A grid with no
                                // rows, or a cell that is still null, throws as well and gives the
                                // same warning.
                                try
                                {
                                    priceSt = grid1[dset.Rows[co]["pk"].ToString() + "-Price", 0].Value.ToString();
                                }
                                catch
                                {
                                    // Any exception from the probe lands here, whatever its cause,
                                    // because the catch has no exception type.
                                    priceSt = "noDepoPrice";
                                }
                                // noDepoPrice is only a marker set by the catch. A real row-0 cell
                                // holding that exact text would raise the same warning.
                                if (priceSt == "noDepoPrice")
                                {
                                    // The warning names the warehouse by the name field of its
                                    // depo row, not by its pk.
                                    MessageBox.Show("انبار " + dset.Rows[co]["name"].ToString() +
                                                    " ستون مبلغ خرید ندارد",
                                        "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    dataValidateOK = false;
                                    return;
                                }
                            }
                        }
                    }

                    for (co = 0; co < dset.Rows.Count; co++)
                    {
                        for (int row = 0; row < grid1.Columns.Count; row++)
                        {
                            if (grid1.Columns[row].Name == dset.Rows[co]["pk"].ToString() + "-price")
                            {
                                if (Convert.ToDouble(grid1[
                                                        grid1.Columns[row].Name + "-Price", 0].Value) >
                                    0 ||
                                    Convert.ToDouble(grid1[grid1.Columns[row].Name, 0].Value) > 0)
                                {
                                    if (grid1[grid1.Columns[row].Name + "-Price", 0].Value.ToString() ==
                                        "0" ||
                                        grid1[grid1.Columns[row].Name, 0].Value.ToString() == "0")
                                    {
                                        MessageBox.Show("سلول در انبار " + dset.Rows[co]["name"].ToString() +
                                                        " و سطر " + (row + 1).ToString() + " مبلغ صفر دارد",
                                            "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        dataValidateOK = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Runs only when no check above returned early, and runs for every source, including
            // one matched by no branch. Null cells in columns whose name is not a number become
            // empty strings. Columns with numeric names keep their nulls.
            for (co = 0; co < grid1.Columns.Count; co++)
            {
                // In the opening stock branch the value columns already hold "0" at this point.
                // This pass then fills column 0 and the excluded columns such as name, and
                // numeric-named columns keep their nulls.
                if (Class1.IsNumber(grid1.Columns[co].Name) == false)
                {
                    for (int row = 0; row < grid1.Rows.Count; row++)
                    {
                        // Only null is replaced. A cell that already holds text, including an
                        // empty string, is left as it is.
                        if (grid1[co, row].Value == null)
                        {
                            // An empty string is what the checks above treat as blank, so a later
                            // run of this method still reports these cells as empty where a rule
                            // applies.
                            grid1[co, row].Value = "";
                        }
                    }
                }
            }
        }
    }
}
