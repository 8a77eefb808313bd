/*
 * Fills the form's grid from stored documents and prices its rows. GetInfoResidHavaleh and
 * GetInfoDarkhastKharid each read a header joined to its body lines for the current fpCode and
 * write one grid row per line, looking up product (and, for the first, depot) details with extra
 * queries and calling GetUnitWithRow for each row. FindPrice takes the current row's a and b
 * values, snaps each to the nearest stored width and length for that product, and writes the
 * matching cylanoSize value into uniqPrice. CalcTPrice then combines the row's big and little unit
 * quantities into one quantity and multiplies it by the uniqPrice Tag into totalPrice1. Numeric
 * cells keep their raw number in Tag and a money-formatted string in Value, and the arithmetic
 * reads the Tag.
 */
using Public.DBManagement;
using System;
using System.Windows.Forms;
using Public;
using System.Data;
using DevComponents.DotNetBar.Controls;

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Loads the resid or havaleh document whose header key is residHavalehPK1 into the form
        /// and replaces every grid row with one row per body line. When the query finds no line,
        /// the method returns and leaves the form as it was.
        /// </summary>
        private void GetInfoResidHavaleh()
        {
            Class1 cls = new Class1();
            DataTable dt = new DataTable();
            // Both tables have a pk column, so the alias gives the body key its own name, and the
            // plain "pk" read below is taken as the header key.
            dt = MainAction.PublicSelect("select factorBody.pk as bodyPK,* from factorHeader inner join factorBody on factorHeader.pk = factorBody.headerCode where (factorType = 'resid' or factorType = 'havaleh') and factorHeader.fpCode =  " + PublicVars.fpCode + " and factorHeader.pk = " + residHavalehPK1);
            if (dt.Rows.Count < 1) { dt.Dispose(); return; }

            // Header fields such as factorType and customerPK repeat on every joined line, so the
            // first row supplies them.
            residHavalehStatus = dt.Rows[0]["factorType"].ToString();
            // residHavalehStatus is stored before the toolbar button is clicked from code, so
            // whatever that click runs already sees the new value.
            toolStripButton1.PerformClick();

            calendar2.SetDate(Class1.GetCurrentDate());

            // comboBox1 keeps the customer key in Tag and the customer name in Text.
            comboBox1.Tag = dt.Rows[0]["customerPK"].ToString();
            comboBox1.Text = cls.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString);
            headerPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            status = "new";

            DataTable dtProducts = new DataTable();
            DataTable dtDepo = new DataTable();
            grid1.Rows.Clear();
            // All rows are added in one call, so index i in the loop addresses the grid row for
            // body line i.
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each line's product must exist in products for this fpCode, because Rows[0] is
                // read without a count check.
                dtProducts = MainAction.PublicSelect("select * from products where pk = " + Convert.ToInt64(dt.Rows[i]["productPK"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["kalaPK", i].Value = dt.Rows[i]["productPK"].ToString();
                grid1["product", i].Value = dtProducts.Rows[0]["name"].ToString();
                // The product Tag holds the product code, which CalcTPrice later uses to look up
                // the unit scale.
                grid1["product", i].Tag = dtProducts.Rows[0]["code"].ToString();
                grid1["kalaCode", i].Value = dtProducts.Rows[0]["code"].ToString();
                grid1["serial", i].Value = dtProducts.Rows[0]["serialNo"].ToString();
                // The grid's pk column keeps the body line key, not the header key.
                grid1["pk", i].Value = dt.Rows[i]["bodyPK"].ToString();

                dtDepo = MainAction.PublicSelect("select * from depo where pk = " + Convert.ToInt64(dt.Rows[i]["depopk"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["anbarPK", i].Value = dt.Rows[i]["depoPK"].ToString();
                grid1["depo", i].Value = dtDepo.Rows[0]["code"].ToString() + " " + dtDepo.Rows[0]["name"].ToString();
                grid1["depo", i].Tag = dtDepo.Rows[0]["code"].ToString();

                // GetUnitWithRow(i) runs only after the product cells of row i are written.
                GetUnitWithRow(i);

                // Tag gets the raw quantity string and Value the money-formatted text. CalcTPrice
                // converts the Tag, not the Value.
                grid1["bigUnitQuantity", i].Tag = dt.Rows[i]["bigUnitQuantity"].ToString();
                grid1["bigUnitQuantity", i].Value = Class1.money(dt.Rows[i]["bigUnitQuantity"].ToString());

                grid1["littleUnitQuantity", i].Tag = dt.Rows[i]["littleUnitQuantity"].ToString();
                grid1["littleUnitQuantity", i].Value = Class1.money(dt.Rows[i]["littleUnitQuantity"].ToString());

            }
            dtProducts.Dispose();
            dtDepo.Dispose();
            // Focus goes to comboBox1 and then to grid1, so the grid ends up focused.
            comboBox1.Focus();
            grid1.Focus();
            dt.Dispose();
        }
        /// <summary>
        /// Loads the body lines of the DKHeader record whose key is darkhastKharidPK into the grid,
        /// writing product columns only. Unlike GetInfoResidHavaleh, it sets no header fields,
        /// depot or quantities, and it does not clear the grid first.
        /// </summary>
        private void GetInfoDarkhastKharid()
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select DKBody.pk as bodyPK,* from DKHeader inner join DKBody on DKHeader.pk = DKBody.headerPK where DKHeader.fpCode =  " + PublicVars.fpCode + " and DKHeader.pk = " + darkhastKharidPK);
            if (dt.Rows.Count < 1) { dt.Dispose(); return; }

            DataTable dtProducts = new DataTable();
            grid1.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dtProducts = MainAction.PublicSelect("select * from products where pk = " + Convert.ToInt64(dt.Rows[i]["productPK"]) + " and fpCode = " + PublicVars.fpCode);
                grid1["kalaPK", i].Value = dt.Rows[i]["productPK"].ToString();
                grid1["product", i].Value = dtProducts.Rows[0]["name"].ToString();
                grid1["product", i].Tag = dtProducts.Rows[0]["code"].ToString();
                grid1["kalaCode", i].Value = dtProducts.Rows[0]["code"].ToString();
                grid1["serial", i].Value = dtProducts.Rows[0]["serialNo"].ToString();

                GetUnitWithRow(i);
            }
            // darkhastKharidPK is zeroed only after a load that found lines. The early return
            // above leaves it as it was.
            darkhastKharidPK = 0;
            grid1.Focus();
            dt.Dispose();
        }
        /// <summary>
        /// Sets uniqPrice of the current row from its product's price table. Width a and length b
        /// are scaled by 100, and each is snapped to the nearest stored value. The two chosen row
        /// pks then select the cylanoSize cell. Any exception is swallowed by the empty catch,
        /// which leaves the price cell unchanged.
        /// </summary>
        private void FindPrice()
        {
            try
            {
                DataTable dtWTop = new DataTable();
                DataTable dtWBot = new DataTable();
                DataTable dtLTop = new DataTable();
                DataTable dtLBot = new DataTable();

                // The >= query sorted ascending returns the smallest stored width at or above the
                // target first, and the <= query sorted descending returns the largest at or below
                // it. Example: a = 1.25 becomes 125; with stored widths 100 and 150, dtWTop starts
                // with 150 and dtWBot with 100. A null cell converts to 0.
                dtWTop = MainAction.PublicSelect("select * from cylanoWidth where widthNum >= " + Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100 + " and productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + PublicVars.fpCode + " order by widthNum asc");
                dtWBot = MainAction.PublicSelect("select * from cylanoWidth where widthNum <= " + Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100 + " and productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + PublicVars.fpCode + " order by widthNum desc");

                long szTop = 0;
                double szTopD = 0d;
                double szBotD = 0d;
                // When a side has no row, its value is 0, so its distance equals the target itself
                // and the other side usually wins.
                if (dtWTop.Rows.Count == 0)
                {
                    szTopD = 0d;
                }
                else
                {
                    szTopD = Convert.ToDouble(dtWTop.Rows[0]["widthNum"]);
                }
                if (dtWBot.Rows.Count == 0)
                {
                    szBotD = 0d;
                }
                else
                {
                    szBotD = Convert.ToDouble(dtWBot.Rows[0]["widthNum"]);

                }
                // The nearer side wins, and on equal distances the at-or-above row is taken.
                // Traced: 125 against 100 and 150 gives 25 and 25, so 150's pk; 120 gives 30 and
                // 20, so 100's pk. An exact match puts the same row first in both queries, with
                // both distances 0.
                if (Math.Abs(Convert.ToDouble(szTopD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100) > Math.Abs(Convert.ToDouble(szBotD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    // If the chosen side's table is empty, Rows[0] throws and the catch ends the
                    // method without touching the price. An example is when neither query finds a
                    // row and the tie rule picks dtWTop.
                    szTop = Convert.ToInt64(dtWBot.Rows[0]["pk"]);
                }
                else if (Math.Abs(Convert.ToDouble(szTopD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100) < Math.Abs(Convert.ToDouble(szBotD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    szTop = Convert.ToInt64(dtWTop.Rows[0]["pk"]);
                }
                else if (Math.Abs(Convert.ToDouble(szTopD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100) == Math.Abs(Convert.ToDouble(szBotD) - Convert.ToDouble(grid1["a", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    szTop = Convert.ToInt64(dtWTop.Rows[0]["pk"]);
                }

                dtLTop = MainAction.PublicSelect("select * from cylanoLength where lengthNum >= " + Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100 + " and productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + PublicVars.fpCode + " order by lengthNum asc ");
                dtLBot = MainAction.PublicSelect("select * from cylanoLength where lengthNum <= " + Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100 + " and productPK = " + Convert.ToInt64(grid1["kalaPK", grid1.CurrentCell.RowIndex].Value) + " and fpCode = " + PublicVars.fpCode + " order by lengthNum desc");

                // The names here are reversed from the width block: lBot takes the value from
                // dtLTop (at or above b), and lTop takes the value from dtLBot (at or below b).
                // The pks below are paired to match.
                double lTop = 0;
                double lBot = 0;
                if (dtLTop.Rows.Count == 0)
                {
                    lBot = 0;
                }
                else
                {
                    lBot = Convert.ToDouble(dtLTop.Rows[0]["lengthNum"]);

                }
                if (dtLBot.Rows.Count == 0)
                {
                    lTop = 0;
                }
                else
                {
                    lTop = Convert.ToDouble(dtLBot.Rows[0]["lengthNum"]);

                }

                long lengthPK = 0;

                // Same rule as for width: the nearer stored length wins, and a tie goes to the
                // dtLTop row. Example: b = 2.4 becomes 240; with stored lengths 200 and 300, the
                // distances are 60 and 40, so the pk of the 200 row is chosen.
                if (Math.Abs(Convert.ToDouble(lBot) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100) > Math.Abs(Convert.ToDouble(lTop) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    lengthPK = Convert.ToInt64(dtLBot.Rows[0]["pk"]);
                }
                else if (Math.Abs(Convert.ToDouble(lBot) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100) < Math.Abs(Convert.ToDouble(lTop) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    lengthPK = Convert.ToInt64(dtLTop.Rows[0]["pk"]);
                }
                else if (Math.Abs(Convert.ToDouble(lBot) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100) == Math.Abs(Convert.ToDouble(lTop) - Convert.ToDouble(grid1["b", grid1.CurrentCell.RowIndex].Value) * 100))
                {
                    lengthPK = Convert.ToInt64(dtLTop.Rows[0]["pk"]);
                }

                DataTable dtSize = new DataTable();
                // The price is the cell of cylanoSize for the chosen width row and length row.
                // Both keys are the pk of a table row, not its size number.
                dtSize = MainAction.PublicSelect("select * from cylanoSize where widthPK = " + szTop + " and lengthPK = " + lengthPK + " and fpCode = " + PublicVars.fpCode);
                // With no matching cell the price becomes 0, so a following CalcTPrice gives a
                // total of 0.
                if (dtSize.Rows.Count < 1)
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = 0;
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = "0";
                }
                else
                {
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Value = Class1.money(dtSize.Rows[0]["val"].ToString());
                    // Tag keeps the raw val so that CalcTPrice can multiply it without parsing the
                    // formatted text.
                    grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag = dtSize.Rows[0]["val"];
                }

                dtWTop.Dispose();
                dtLTop.Dispose();
                dtWBot.Dispose();
                dtLBot.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Combines the current row's quantities into the quantity field and the quan cell, then
        /// writes quantity times the uniqPrice Tag into totalPrice1. The branch is chosen by the
        /// displayed Values of the big and little cells, while the arithmetic uses their Tags. The
        /// total reflects a new price only if FindPrice ran first, since it writes the uniqPrice
        /// Tag.
        /// </summary>
        private void CalcTPrice()
        {
            // Any failed conversion ends the method through the empty catch and leaves later cells
            // unwritten. In the null branch, the big cells are already reset to "0" by that point.
            try
            {
                // An empty big quantity is set to "0" in both Tag and Value, and the little
                // quantity alone is used.
                if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value == null)
                {
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag = "0";
                    grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value = "0";
                    quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                }
                else
                {
                    if (grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                    {
                        if (grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Value.ToString() != "0")
                        {
                            // When the product Value is a single space, nothing is computed and
                            // the row keeps its earlier quantity and total.
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                {
                                    DataTable dt1 = new DataTable(); ;
                                    // products.code is matched against the product Tag, which the
                                    // loaders fill with the product code. littleScale acts as the
                                    // count of little units per big unit in the sums below.
                                    dt1 = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag));

                                    // If no scale row is found, the quantity field, quan and the
                                    // total keep their earlier values.
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // Example: big 2 with littleScale 12 and little 5 gives 2
                                        // × 12 + 5 = 29; with a uniqPrice Tag of 1000, the total
                                        // Tag is 29000.
                                        double quantity1 = (Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]));
                                        quantity1 += Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                                        quantity = quantity1;
                                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = quantity1 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());


                                    }
                                    dt1.Dispose();
                                }

                            }
                        }
                        else
                        {
                            if (grid1["product", grid1.CurrentCell.RowIndex].Value.ToString() != " ")
                            {
                                DataTable dt1 = new DataTable(); ;
                                dt1 = MainAction.PublicSelect("select products.code , products.scale , productsScale.bigScale, productsScale.littleScale from products inner join productsScale on products.scale = productsScale.pk where products.fpcode= " + PublicVars.fpCode + " and products.code= " + Convert.ToInt64(grid1["product", grid1.CurrentCell.RowIndex].Tag));

                                if (dt1.Rows.Count > 0)
                                {
                                    // When the little Value is "0", only big units count, so 3 big
                                    // with littleScale 12 gives 36.
                                    double quantity1 = (Convert.ToDouble(grid1["bigUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(dt1.Rows[0]["littleScale"]));
                                    quantity = quantity1;
                                    grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = quantity1 * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                                    grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                                }
                                dt1.Dispose();




                            }
                        }

                    }

                    else
                    {
                        // When the big Value is "0", no scale lookup is needed and the quantity is
                        // the little quantity itself.
                        quantity = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag);
                        grid1["quan", grid1.CurrentCell.RowIndex].Value = quantity;
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag = Convert.ToDouble(grid1["littleUnitQuantity", grid1.CurrentCell.RowIndex].Tag) * Convert.ToDouble(grid1["uniqPrice", grid1.CurrentCell.RowIndex].Tag);
                        grid1["totalPrice1", grid1.CurrentCell.RowIndex].Value = Class1.money(grid1["totalPrice1", grid1.CurrentCell.RowIndex].Tag.ToString());
                    }
                }
            }
            catch
            {
            }
        }
    }
}
