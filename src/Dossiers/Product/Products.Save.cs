/*
 * Saves the product form to the database when the save button is clicked, in one of two modes
 * chosen by the status field. In "new" mode it inserts a products row and then the child rows
 * keyed on the new pk. In "edit" mode it updates the product selected in grid1 and replaces its
 * child rows by delete-then-insert. Before either mode, the handler fills empty inputs with zeros,
 * blocks a duplicate code, asks about a duplicate name when a setting asks for it, and checks the
 * required fields. Both modes then write the price-list rows keyed on the product code, refresh
 * the list and clear status and afterSelect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.Editors;
using NumericTextBox;
using DevComponents.DotNetBar.Charting;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using System.Data.OleDb;
using Telerik.WinControls.UI.Docking;
using System.Security.Cryptography;
using System.Globalization;

namespace Dossiers.Product
{
  public partial class Products : Form
  {


        /// <summary>
        /// Runs the whole save inside one try block. Any exception from a conversion, a missing row
        /// or a database call ends the handler, and the only thing shown is the exception message.
        /// Nothing in this method undoes statements that already ran before the exception. Every
        /// return before the status branches leaves the database untouched, because up to that
        /// point the handler only runs selects.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
          try
          {

            // When hasLock is false, the number of products already stored for the current fpCode
            // is capped. With 15 rows the save goes on. With 16 or more it shows the ExamVersion
            // dialog and returns before anything is read from the form.
            if (!Public.PublicVars.hasLock)
            {
              System.Data.DataTable dt1 = new System.Data.DataTable();

              dt1 = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from products where fpCode = " + Public.PublicVars.fpCode);
              // The count query returns one row even when there are no products, so this check
              // only guards the indexer on the next line.
              if (dt1.Rows.Count >0)
              {
                if (Convert.ToInt64(dt1.Rows[0]["co"]) >= 16)
                {
                  Public.ExamVersion exam = new Public.ExamVersion();
                  exam.ShowDialog();
                  return;
                }
              }
            }

            Public.Class1 cl = new Public.Class1();

            // Moves grid6's current cell to the first row's barCode6 column before any grid6 cell
            // is read further down. On an empty grid there is no row 0, so the move is skipped.
            if (grid6.Rows.Count > 0)
            {
              grid6.CurrentCell = grid6["barCode6",0];
            }
           Public.DBManagement.MainAction ac = new Public.DBManagement.MainAction();
            if (nTextBox11.Text == string.Empty)
            {
              nTextBox11.Text = "0";
            }
            if (nTextBox4.Text == string.Empty)
            {
              nTextBox4.Text = "0";
            }
            if (nTextBox5.Text == string.Empty)
            {
              nTextBox5.Text = "0";
            }
            radGridView3.Visible = false;
            // Picks the first item in each drop-down list that has no selection, so that
            // SelectedItem.Tag can be read later for arzPK and mfProductTypeCode. A list with no
            // items keeps SelectedIndex at -1.
            if (radDropDownList1.SelectedIndex == -1)
            {
              if (radDropDownList1.Items.Count > 0)
              {
                radDropDownList1.SelectedIndex = 0;
              }
            }
            if (radDropDownList2.SelectedIndex == -1)
            {
              if (radDropDownList2.Items.Count > 0)
              {
                radDropDownList2.SelectedIndex = 0;
              }
            }
            if (nTextBox14.Text == string.Empty)
            {
              nTextBox14.Text = "0";
            }
            // arzPK stays 0 only when radDropDownList1 has no items. Otherwise the selection made
            // just above guarantees a Tag to convert.
            long arzPK = 0;
            if (radDropDownList1.SelectedIndex != -1)
            {
              arzPK = Convert.ToInt64(radDropDownList1.SelectedItem.Tag);
            }

            double minForooshPriceArzi = 0;
            // Any parse failure of nTextBox10, such as empty or non-numeric text, falls back to 0
            // instead of stopping the save.
            try
            {
              minForooshPriceArzi = Convert.ToDouble(nTextBox10.SimpleText);
            }
            catch
            {
              minForooshPriceArzi = 0;
            }



            // Every null cell in the opening-stock grid is given 0 in both Value and Tag. Later
            // loops call Value.ToString() and convert Tag, so a null would throw. For arz only the
            // Tag is filled, because arz is only ever read through its Tag.
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
              if(grid3.Rows[i].Cells["quantity"].Value == null)
              {
                grid3.Rows[i].Cells["quantity"].Value = 0;
                grid3.Rows[i].Cells["quantity"].Tag = 0;
              }
              if (grid3.Rows[i].Cells["price"].Value == null)
              {
                grid3.Rows[i].Cells["price"].Value = 0;
                grid3.Rows[i].Cells["price"].Tag = 0;
              }
              if(grid3.Rows[i].Cells["arz"].Value == null)
              {
                grid3.Rows[i].Cells["arz"].Tag = 0;
              }
              if(grid3.Rows[i].Cells["arzprice"].Value == null)
              {
                grid3.Rows[i].Cells["arzprice"].Value = 0;
                grid3.Rows[i].Cells["arzprice"].Tag = 0;
              }
              if (grid3.Rows[i].Cells["uniqprice"].Value == null)
              {
                grid3.Rows[i].Cells["uniqprice"].Value = 0;
                grid3.Rows[i].Cells["uniqprice"].Tag = 0;
              }
              if (grid3.Rows[i].Cells["uniqpriceArzi"].Value == null)
              {
                grid3.Rows[i].Cells["uniqpriceArzi"].Value = 0;
                grid3.Rows[i].Cells["uniqpriceArzi"].Tag = 0;
              }

            }



            // Moves grid3's current position to the depo column of its current row. It does the
            // same for grid4's depo1 column before those grids' cells are read.
            grid3.CurrentColumn = grid3.Columns["depo"];
            grid3.CurrentRow = grid3.Rows[grid3.CurrentRow.Index];
            // Lets the visitor-settings control apply its own default when no box is checked,
            // before SaveData is called on it in either branch.
            productsVisitorSetting1.SetToNoPoorsantIfNothingChecked();
            grid4.CurrentCell = grid4["depo1", grid4.CurrentCell.RowIndex];

            System.Data.DataTable dt = new System.Data.DataTable();
            // In edit mode a changed code must not belong to another type 1 product in the same
            // fpCode. If the code still equals oldCode the lookup is skipped. A clash shows a
            // message, focuses the code box and returns before any write.
            if (status == "edit")
            {
              if (Convert.ToInt64(nTextBox1.SimpleText) == oldCode) { }
              else
              {
                dt = Public.DBManagement.MainAction.PublicSelect("select code from products where code = " + Convert.ToInt64(nTextBox1.SimpleText) + " and type = 1 and fpcode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                  MessageBox.Show("این کد قبلا تعریف شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  nTextBox1.Focus();
                  return;
                }
              }
            }


            // mfGroupCode is rebuilt from the checked nodes of treeView2 on every save. Both
            // branches later write one ProductToPlace row per entry, with the entry as placePK.
            mfGroupCode.Clear();
            CollectCheckedGroupCodesInTree(treeView2);

            // The duplicate-name prompt is only raised when settingselleTra has a row for this
            // fpCode whose tekrariProduct reads "1". With no row, or any other value, names are
            // not checked.
            dt = Public.DBManagement.MainAction.PublicSelect("select tekrariProduct from settingselleTra where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
            }
            else
            {
              if (dt.Rows[0]["tekrariProduct"].ToString() == "1")
              {
                System.Data.DataTable dt2 = new System.Data.DataTable();
                // The trimmed name has its single quotes doubled before it goes into the SQL
                // literal. For example, O'Neil is sent as 'O''Neil'. Whether the match ignores
                // case is up to the database collation.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select name from products where name  = '" + textBox1.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode);
                if (dt2.Rows.Count < 1)
                {
                }
                else
                {
                  // When editing, the lookup also finds the product's own row. For that reason the
                  // prompt is skipped when the name equals firstName ignoring case, so "Pen"
                  // renamed to "PEN" is not asked about. Any other match asks Yes/No, and No
                  // returns without saving.
                  if (status == "edit")
                  {
                    if (firstName.ToLower() == textBox1.Text.Trim().ToLower()) { }
                    else
                    {
                      if (MessageBox.Show("این کالا قبلا ثبت شده است آیا می خواهید ادامه دهید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                      {
                      }
                      else
                      {
                        return;
                      }
                    }
                  }
                  else
                  {
                    if (MessageBox.Show("این کالا قبلا ثبت شده است آیا می خواهید ادامه دهید?", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                      return;
                    }
                  }
                }
              }
            }



            // The required fields are checked in this order: name, unit (comboBox2), the two
            // brands (comboBox3, comboBox6), then the default depo (comboBox4). The first one that
            // fails shows a message, focuses its control and returns. These checks run after the
            // duplicate-name prompt.
            if (textBox1.Text.Trim() == string.Empty)
            {
              MessageBox.Show("لطفا نام کالا را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              textBox1.Focus();
              return;
            }
            if (comboBox2.SelectedIndex == -1)
            {
              MessageBox.Show("لطفا واحد سنجش را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              comboBox2.Focus();
              return;
            }
            if (comboBox3.SelectedIndex == -1)
            {
              MessageBox.Show("لطفا برند1 را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              comboBox3.Focus();
              return;
            }
            if (comboBox6.SelectedIndex == -1)
            {
              MessageBox.Show("لطفا برند2 را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              comboBox6.Focus();
              return;
            }
            if (comboBox4.SelectedIndex == -1)
            {
              MessageBox.Show("لطفا انبار پیش فرض را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              this.comboBox4.Focus();
              return;
            }
            // More empty boxes are defaulted to zero, for the same reason as above: their text is
            // converted to numbers when the row is built.
            if (nTextBox3.Text == string.Empty)
            {
              nTextBox3.Text = "0.0";
            }
            if (nTextBox2.Text == string.Empty)
            {
              nTextBox2.Text = "0";
            }
            if (integerInput1.Text == string.Empty)
            {
              integerInput1.Value = 0;
            }
            if (nTextBox8.Text == string.Empty)
            {
              nTextBox8.Text = "0";
            }
            if (nTextBox15.Text == string.Empty)
            {
              nTextBox15.Text = "0";
            }


            // An opening-stock row whose price cell reads "0" while its quantity is non-zero stops
            // the save. For example, quantity 5 with price 0 shows the message, focuses grid3 and
            // returns before any write.
            for (int i = 0; i < grid3.Rows.Count; i++)
            {
              if ((grid3.Rows[i].Cells["price"].Value.ToString() == "0" && Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Value) != 0) || (grid3.Rows[i].Cells["quantity"].Value.ToString() == "0" && Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Value) != 0))
              {
                MessageBox.Show("در موجودی اول دوره ، قیمت یا تعداد وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                grid3.Focus();
                return;
              }
            }

            // Computed before the branches because the price-list block after them depends on it.
            // A status other than "new" or "edit" gives false, so no price-list rows are touched.
            bool canSavePrices = (status == "new" && Public.Class1.HasAccessIUD("productsnew"))
                                 || (status == "edit" && Public.Class1.HasAccessIUD("productsEdit"));
            if (status == "new")
            {
              if (Public.Class1.HasAccessIUD("productsnew") == true)
              {
                System.Data.DataTable dt3 = new System.Data.DataTable();

                // If the typed code already exists in this fpCode, nTextBox1 is replaced with
                // maxNumber's result for the Code column.
                dt3 = Public.DBManagement.MainAction.PublicSelect("select code from products where code = " + Convert.ToInt64(nTextBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode);
                if (dt3.Rows.Count < 1)
                {
                }
                else
                {
                  nTextBox1.Text = cl.maxNumber("Code", "products",Public.PublicVars.fpCode,Public.PublicVars.publicConString).ToString();
                }
                // setNewNumber is called on publicCode1 before SavePublicCode is called on it
                // while the products row is built.
                publicCode1.setNewNumber();


                // The static record helpers used in this method all follow the same order: Reset,
                // then set the fields, then Insert. A field not assigned after Reset keeps
                // whatever Reset left in it.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد کالا " + nTextBox1.SimpleText + "-" + textBox1.Text.Trim();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                string si = string.Empty;


                // The barcodes in grid5 are joined with "%" in row order. For rows "111" and "222"
                // the result is "111%222". With no rows, si stays empty. A null barcode5 cell
                // throws at ToString.
                if (grid5.Rows.Count > 0)
                {
                  for (int k = 0; k < grid5.Rows.Count; k++)
                  {
                    if (k == 0)
                    {
                      si = grid5["barcode5", k].Value.ToString();
                    }
                    else
                    {
                      si = si + "%" + grid5["barcode5", k].Value.ToString();
                    }
                  }
                }

                // The code is taken from maxNumber again right before the insert and written back
                // into nTextBox1. The price-list rows after the branches are keyed on nTextBox1,
                // so they get this same code.
                long code = cl.maxNumber("code", "products",Public.PublicVars.fpCode,Public.PublicVars.publicConString);




                nTextBox1.Text = code.ToString();

                Public.DBManagement.MainDB.Products pr = new Public.DBManagement.MainDB.Products();

                pr.code = code;

                // In new mode the group is the groupCode field as it stands. The edit branch
                // instead re-reads it from treeView1 unless afterSelect is true.
                pr.group = groupCode;
                pr.name = textBox1.Text.Trim();
                pr.serialNo = textBox2.Text.Trim();
                // The unit and brand pks come from the arrays combo2PK, combo3PK and combo6PK,
                // indexed by the combo box's selected index. This is why the checks above require
                // a selection in each box.
                pr.scale = Convert.ToInt64(combo2PK[comboBox2.SelectedIndex]);
                pr.brandPK = combo3PK[comboBox3.SelectedIndex];
                pr.brand2PK = combo6PK[comboBox6.SelectedIndex];
                pr.fpCode = Public.PublicVars.fpCode;
                pr.defualtDepo = Convert.ToInt64(comboBox4.SelectedItem.Tag);
                pr.buyPrice = Convert.ToDouble(nTextBox4.SimpleText);
                pr.ns = Convert.ToDouble(nTextBox3.SimpleText);
                pr.description = textBox5.Text.Trim();
                pr.salePrice = Convert.ToDouble(nTextBox5.SimpleText);
                pr.barCode = si;
                pr.lastForooshTime = integerInput1.Value;
                // The public code is built from name and serial joined by "%". For name "Pen" and
                // serial "A1" it is "Pen%A1". The edit branch builds the same key.
                pr.publicCode = publicCode1.SavePublicCode(textBox1.Text.Trim() + "%" + textBox2.Text.Trim(), "products", Public.PublicVars.publicConString);
                pr.arzPK = arzPK;
                pr.afMaliat = Convert.ToDouble(nTextBox12.SimpleText);
                pr.afAvarez = Convert.ToDouble(nTextBox13.SimpleText);
                pr.minForooshPriceArz = minForooshPriceArzi;
                pr.lastKharidProductSood = Convert.ToDouble(nTextBox11.SimpleText);
                pr.lastKharidProductSoodArzi = Convert.ToDouble(nTextBox15.SimpleText);
                pr.mfProductTypeCode =Convert.ToInt64(radDropDownList2.SelectedItem.Tag);
                pr.forooshPercentLastKharid = Convert.ToDouble(nTextBox8.SimpleText);
                pr.maliatCode = Convert.ToInt64(nTextBox14.SimpleText);
                // The three flags use different encodings: isGuarantee and af are 1 when checked
                // and 2 when not, while canSaveZeroPrice is 1 or 0. The edit branch uses the same
                // values.
                if(checkBox1.Checked == true)
                {
                  pr.isGuarantee = 1;
                }
                else
                {
                  pr.isGuarantee = 2;
                }

                if (checkBox2.Checked == true)
                {
                  pr.af = 1;
                }
                else
                {
                  pr.af = 2;
                }

                if (checkBox3.Checked == true)
                {
                  pr.canSaveZeroPrice = 1;
                }
                else
                {
                  pr.canSaveZeroPrice = 0;
                }

                // type is set to 1, which matches the type = 1 filter used by the duplicate-code
                // check in edit mode.
                pr.type = 1;
                pr.minForooshPrice = Convert.ToDouble(nTextBox2.SimpleText);
                pr.Insert(Public.PublicVars.publicConString);



                // After the insert, stacode - 1 is used as the pk of the product just written, in
                // every child row of this branch. If maxNumber returns 501 here, all of them get
                // productPK 500.
                long stacode = cl.maxNumber("pk", "products",Public.PublicVars.fpCode,Public.PublicVars.publicConString);

                // With checkBox4 checked, the new pk is appended as one more barcode and the row
                // is updated. For example, "111" becomes "111%500", and an empty list becomes
                // "500".
                if (checkBox4.Checked == true)
                {
                  if (si == string.Empty)
                  {
                    si = (stacode - 1).ToString();
                  }
                  else
                  {
                    si = si + "%" + (stacode - 1).ToString();
                  }


                  Public.DBManagement.MainAction.PublicIUD("update products set barcode ='" + si.Replace("'", "''") + "' where pk = " + (stacode - 1).ToString());
                }


                // SetProductPK must come before SaveData so that the visitor settings are stored
                // against the new product.
                productsVisitorSetting1.SetProductPK(stacode - 1);
                productsVisitorSetting1.SaveData();



                // depoPlaceText is looked up by each depo pk in combo5PK. Only depos with
                // non-empty text get a ProductToPlaceText row.
                for (int i = 0; i < combo5PK.Length; i++)
                {
                  if (depoPlaceText[combo5PK[i]] != string.Empty)
                  {
                    Public.DBManagement.MainDB.ProductToPlaceText proplace = new Public.DBManagement.MainDB.ProductToPlaceText();

                    proplace.depoPK = combo5PK[i];
                    proplace.fpCode = Public.PublicVars.fpCode;
                    proplace.place = depoPlaceText[combo5PK[i]];
                    proplace.productPK = stacode - 1;

                    proplace.Insert(Public.PublicVars.publicConString);
                  }
                }

                // Each row of grid6 links the new product to the product in its name6 Tag. If the
                // reverse link is missing, it is added as well. With new product 500 and a row
                // tagged 42, rows (500, 42) and (42, 500) exist afterwards. The reverse lookup
                // matches on the two pks only.
                for (int i = 0; i < grid6.Rows.Count; i++)
                {
                    Public.DBManagement.MainDB.ProductsMoshabeh.Reset();
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK = Convert.ToInt64(grid6["name6", i].Tag);
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productPK = stacode - 1;
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_description = Convert.ToString(grid6["description6", i].Value);
                    Public.DBManagement.MainDB.ProductsMoshabeh.Insert(Public.PublicVars.publicConString);

                  System.Data.DataTable dt4 = new System.Data.DataTable();

                  dt4 =
                    ac.PublicSelectThread(
                      "select * from ProductsMoshabeh where productPK = " + grid6["name6", i].Tag + " and productMoshabehPK = " +
                      (stacode - 1), Public.PublicVars.publicConString);


                  if (dt4.Rows.Count == 0)
                  {
                    Public.DBManagement.MainDB.ProductsMoshabeh.Reset();
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK = stacode - 1;
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productPK = Convert.ToInt64(grid6["name6", i].Tag);
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_description = Convert.ToString(grid6["description6", i].Value);
                    Public.DBManagement.MainDB.ProductsMoshabeh.Insert(Public.PublicVars.publicConString);
                  }
                }

                // One ProductFeatures row per grid8 row, always with active = 1. Thousands
                // separators are stripped before conversion, so "1,250,000" is stored as 1250000.
                for (int i = 0; i < grid8.Rows.Count; i++)
                {
                  Public.DBManagement.MainDB.ProductFeatures pr1 = new Public.DBManagement.MainDB.ProductFeatures();

                  pr1.active = 1;
                  pr1.arzPK = Convert.ToInt64(grid8["arz8", i].Tag);
                  pr1.arzPrice = Convert.ToDouble(grid8["arzPrice8", i].Value.ToString().Replace(",", ""));
                  pr1.featurePK = grid8["name8", i].Tag.ToString();
                  pr1.fpCode = Public.PublicVars.fpCode;
                  pr1.minForooshPrice = Convert.ToDouble(grid8["price8", i].Value.ToString().Replace(",", ""));
                  pr1.productPK = (stacode - 1);
                  pr1.Insert(Public.PublicVars.publicConString);
                }


                {
                  // Moves grid3 back to the depo column of its current row before the history and
                  // opening-stock rows are written.
                  grid3.CurrentRow = grid3.Rows[grid3.CurrentRow.Index];
                  grid3.CurrentColumn = grid3.Columns["depo"];
                  // The rows of avaleDoreHistory are copied with productPK set to the new pk. The
                  // edit branch instead takes productPK from each row of the table.
                  for (int i = 0; i < avaleDoreHistory.Rows.Count; i++)
                  {
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.Reset();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_depoPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["depoPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_description = avaleDoreHistory.Rows[i]["description"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_productPK = stacode - 1;
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_quantity = avaleDoreHistory.Rows[i]["quantity"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_date = avaleDoreHistory.Rows[i]["date"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_price = Convert.ToInt64(avaleDoreHistory.Rows[i]["price"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_userPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["userPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["arzPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPrice = Convert.ToDouble(avaleDoreHistory.Rows[i]["arzPrice"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_uniqPriceArzi = Convert.ToDouble(avaleDoreHistory.Rows[i]["uniqPriceArzi"]);

                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.Insert(Public.PublicVars.publicConString);

                  }


                  // Every entry in mfGroupCode is stored against the one depo selected in
                  // comboBox5.
                  for (int i = 0; i < mfGroupCode.Count; i++)
                  {
                    Public.DBManagement.MainDB.ProductToPlace.Reset();
                    Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_depoPK = combo5PK[comboBox5.SelectedIndex];
                    Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_placePK = Convert.ToInt64(mfGroupCode[i]);
                    Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_productPK = (stacode - 1);
                    Public.DBManagement.MainDB.ProductToPlace.Insert(Public.PublicVars.publicConString);

                  }


                  // One opening-stock row per grid3 row. depo is converted with Convert.ToInt16,
                  // so a depo pk above 32767 throws an OverflowException and ends the save in the
                  // catch block. Price, quantity and arz come from the cell Tags. The other
                  // amounts come from cell Values with commas stripped.
                  for (int i = 0; i < grid3.Rows.Count; i++)
                  {
                    Public.DBManagement.MainDB.ProductsAvvaleDore.Reset();
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_depoPK = Convert.ToInt16(grid3.Rows[i].Cells["depo"].Tag);
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_price = Convert.ToDouble(grid3.Rows[i].Cells["price"].Tag);
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPK = Convert.ToInt64(grid3.Rows[i].Cells["arz"].Tag);
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_productPK = stacode - 1;
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Tag);
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPrice = Convert.ToDouble(grid3.Rows[i].Cells["arzPrice"].Value.ToString().Replace(",", ""));
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = Convert.ToDouble(grid3.Rows[i].Cells["uniqPrice"].Value.ToString().Replace(",", ""));
                    Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = Convert.ToDouble(grid3.Rows[i].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));

                    Public.DBManagement.MainDB.ProductsAvvaleDore.Insert(Public.PublicVars.publicConString);
                  }


                  for (int i = 0; i < grid4.Rows.Count; i++)
                  {
                    if (Convert.ToDouble(grid4["quantity1", i].Value) > 0)
                    {
                      Public.DBManagement.MainDB.NS.Reset();
                      Public.DBManagement.MainDB.NS.NS_depoPK = Convert.ToInt16(grid4["depo1", i].Tag);
                      Public.DBManagement.MainDB.NS.NS_fpCode = Public.PublicVars.fpCode;
                      Public.DBManagement.MainDB.NS.NS_productPK = stacode - 1;
                      Public.DBManagement.MainDB.NS.NS_quantity = Convert.ToDouble(grid4["quantity1", i].Tag);

                      Public.DBManagement.MainDB.NS.Insert(Public.PublicVars.publicConString);
                    }
                  }


                  // Looks up the small unit of the selected scale. Row 0 must exist, or the
                  // CreateFactor loop throws. Here the filter is on productsUnits.fpCode, whereas
                  // the edit branch filters on productsscale.fpCode.
                  System.Data.DataTable dtScale = new System.Data.DataTable();
                  dtScale = Public.DBManagement.MainAction.PublicSelect("select productsUnits.pk as unitPK,* from productsScale inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsScale.pk = " + combo2PK[comboBox2.SelectedIndex] + " and productsUnits.fpCode = " + Public.PublicVars.fpCode);


                  // CreateFactor is called once per grid3 row, including rows with quantity 0. The
                  // arguments are pk, depo, quantity, price, unit, uniqPriceArzi, arzPrice and
                  // arz.
                  for (int i = 0; i < grid3.Rows.Count; i++)
                  {
                    Public.CreateAvaleDoreFactor.CreateFactor((stacode - 1), Convert.ToInt64(grid3.Rows[i].Cells["depo"].Tag), Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Tag), Convert.ToDouble(grid3.Rows[i].Cells["price"].Tag), Convert.ToInt64(dtScale.Rows[0]["unitPK"]), Convert.ToDouble(grid3.Rows[i].Cells["uniqPriceArzi"].Value.ToString().Replace(",", "")), Convert.ToDouble(grid3.Rows[i].Cells["arzPrice"].Value.ToString().Replace(",", "")), Convert.ToInt64(grid3.Rows[i].Cells["arz"].Tag));

                  }


                  // The message shows the code taken from maxNumber above, not the one the user
                  // first typed.
                  MessageBox.Show("کالا با شماره " + code.ToString() + " ثبت شد ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                  toolStripButton1.PerformClick();

                }
              }
              else
              {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

              }
              // radGridView1 is hidden after the new branch whether or not the user had the right
              // to save.
              radGridView1.Visible = false;
            }
            if (status == "edit")
            {
              if (Public.Class1.HasAccessIUD("productsEdit") == true)
              {
                {
                  // This local shadows the groupCode field. It is the value written into [group].
                  // If afterSelect is false, ReadHighlightedGroupCodeInTree is called first on
                  // treeView1 to set the field, and the field is then read into the local.
                  long groupCode = 0;
                  if (afterSelect == true)
                  {
                    groupCode = this.groupCode;
                  }
                  else
                  {
                    ReadHighlightedGroupCodeInTree(treeView1);
                    groupCode = this.groupCode;
                  }

                  int afInt = 0;
                  if(checkBox1.Checked == true)
                  {
                    afInt = 1;
                  }
                  else
                  {
                    afInt = 2;
                  }


                  int af = 0;
                  if (checkBox2.Checked == true)
                  {
                    af = 1;
                  }
                  else
                  {
                    af = 2;
                  }


                  int canSaveZeroPrice = 0;
                  if (checkBox3.Checked == true)
                  {
                    canSaveZeroPrice = 1;
                  }
                  else
                  {
                    canSaveZeroPrice = 0;
                  }

                  // Only the place links for the depo selected in comboBox5 are deleted and
                  // rewritten. Links stored for other depos stay. In this branch the product pk is
                  // always read from grid1's current row, so that row must stay on the edited
                  // product until the save ends.
                  Public.DBManagement.MainAction.PublicIUD("delete from producttoplace where fpCode =  " + Public.PublicVars.fpCode + " and productpk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and depoPK = " + combo5PK[comboBox5.SelectedIndex]);

                  if (mfGroupCode.Count > 0)
                  {
                    for (int i = 0; i < mfGroupCode.Count; i++)
                    {

                      Public.DBManagement.MainDB.ProductToPlace.Reset();
                      Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_depoPK = combo5PK[comboBox5.SelectedIndex];
                      Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_fpCode = Public.PublicVars.fpCode;
                      Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_placePK = Convert.ToInt64(mfGroupCode[i]);
                      Public.DBManagement.MainDB.ProductToPlace.ProductToPlace_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                      Public.DBManagement.MainDB.ProductToPlace.Insert(Public.PublicVars.publicConString);
                    }

                  }

                  // All opening-stock rows of the product are deleted, and then each grid3 row is
                  // inserted again from the grid.
                  Public.DBManagement.MainAction.PublicIUD("delete from productsAvvaleDore where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode =  " + Public.PublicVars.fpCode);

                  for (int i = 0; i < grid3.Rows.Count; i++)
                  {
                    if ((grid3.Rows[i].Cells["price"].Value.ToString() == "0" && Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Value) != 0) || (grid3.Rows[i].Cells["quantity"].Value.ToString() == "0" && Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Value) != 0))
                    {
                      MessageBox.Show("در موجودی اول دوره قیمت وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                      grid3.Focus();
                    }
                    else
                    {
                      Public.DBManagement.MainDB.ProductsAvvaleDore.Reset();
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_depoPK = Convert.ToInt16(grid3.Rows[i].Cells["depo"].Tag);
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_fpCode = Public.PublicVars.fpCode;
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_price = Convert.ToDouble(grid3.Rows[i].Cells["price"].Tag);
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPK = Convert.ToInt64(grid3.Rows[i].Cells["arz"].Tag);
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_quantity = Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Tag);
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPrice = Convert.ToDouble(grid3.Rows[i].Cells["uniqPrice"].Value.ToString().Replace(",", ""));
                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_uniqPriceArzi = Convert.ToDouble(grid3.Rows[i].Cells["uniqPriceArzi"].Value.ToString().Replace(",", ""));

                      Public.DBManagement.MainDB.ProductsAvvaleDore.ProductsAvvaleDore_arzPrice =
                        Convert.ToDouble(grid3.Rows[i].Cells["arzPrice"].Value.ToString().Replace(",", ""));

                      Public.DBManagement.MainDB.ProductsAvvaleDore.Insert(Public.PublicVars.publicConString);
                    }
                  }



                  // The barcode list is rebuilt from grid5 in the same "%"-joined form as in new
                  // mode, and is written by the update statement below.
                  string si = string.Empty;



                  if (grid5.Rows.Count > 0)
                  {

                    for (int k = 0; k < grid5.Rows.Count; k++)
                    {
                      if (k == 0)
                      {
                        si = grid5["barcode5", k].Value.ToString();
                      }
                      else
                      {
                        si = si + "%" + grid5["barcode5", k].Value.ToString();
                      }
                    }
                  }

                  // NS rows are replaced: all rows for the product in this fpCode are deleted,
                  // then only grid4 rows with quantity1 above zero are inserted.
                  Public.DBManagement.MainAction.PublicIUD("delete from NS where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode =  " + Public.PublicVars.fpCode);

                  for (int i = 0; i < grid4.Rows.Count; i++)
                  {
                    if (Convert.ToDouble(grid4["quantity1", i].Value) > 0)
                    {
                      Public.DBManagement.MainDB.NS.Reset();
                      Public.DBManagement.MainDB.NS.NS_depoPK = Convert.ToInt16(grid4["depo1", i].Tag);
                      Public.DBManagement.MainDB.NS.NS_fpCode = Public.PublicVars.fpCode;
                      Public.DBManagement.MainDB.NS.NS_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                      Public.DBManagement.MainDB.NS.NS_quantity = Convert.ToDouble(grid4["quantity1", i].Tag);
                      Public.DBManagement.MainDB.NS.Insert(Public.PublicVars.publicConString);
                    }
                  }



                  Public.DBManagement.MainDB.UsersHistory.Reset();
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                  // This comparison is case-sensitive, unlike the duplicate-name check above.
                  // Renaming "Pen" to "pen" asks nothing but logs both the old and the new name.
                  if (firstName == textBox1.Text.Trim())
                  {
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح کالا " + nTextBox1.SimpleText + "-" + textBox1.Text.Trim();
                  }
                  else
                  {
                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح کالا " + nTextBox1.SimpleText + "|نام قدیم : " + firstName + " |نام جدید : " + textBox1.Text.Trim();
                  }
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                  Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "products";
                  Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);


                  // Numbers from the text boxes pass through SqlNumber, so the decimal point in
                  // the SQL is always '.' whatever the current culture. Text columns double their
                  // single quotes. minForooshPriceArzi is written with the invariant culture too.
                  Public.DBManagement.MainAction.PublicIUD("update products set code = " + Convert.ToInt64(nTextBox1.SimpleText) + ",name ='" + textBox1.Text.Trim().Replace("'", "''") + "',serialNo = '" + textBox2.Text.Trim().Replace("'", "''") + "',ns = " + SqlNumber(nTextBox3.SimpleText) + " , brand2PK = " + combo6PK[comboBox6.SelectedIndex] + " ,brandPK = " + combo3PK[comboBox3.SelectedIndex] + " ,scale = " + Convert.ToInt64(combo2PK[comboBox2.SelectedIndex]) + ",[group] = " + groupCode + ",publicCode = " + publicCode1.SavePublicCode(textBox1.Text.Trim() + "%" + textBox2.Text.Trim(), "products", Public.PublicVars.publicConString) + ",af =  " + af + " ,defualtdepo = " + Convert.ToInt64(comboBox4.SelectedItem.Tag) + ",buyPrice = " + SqlNumber(nTextBox4.SimpleText) + " ,barcode = '" + si.Replace("'", "''") + "',maliatCode = " + Convert.ToInt64(nTextBox14.SimpleText) + ",mfProductTypeCode = " + Convert.ToInt64(radDropDownList2.SelectedItem.Tag) + ",afMaliat = " + SqlNumber(nTextBox12.SimpleText) + ",afAvarez = " + SqlNumber(nTextBox13.SimpleText) + ",lastKharidProductSood = " + SqlNumber(nTextBox11.SimpleText) + ",lastKharidProductSoodArzi = " + SqlNumber(nTextBox15.SimpleText) + ",arzPK = " + arzPK + ",minForooshPriceArz = " + minForooshPriceArzi.ToString(CultureInfo.InvariantCulture) + ",forooshPercentLastKharid = " + SqlNumber(nTextBox8.SimpleText) + ", salePrice = " + SqlNumber(nTextBox5.SimpleText) + ",canSaveZeroPrice = " + canSaveZeroPrice + " , lastForooshTime = " + integerInput1.Value + " ,minforooshPrice = " + SqlNumber(nTextBox2.SimpleText) + ", description = '" + textBox5.Text.Trim().Replace("'", "''") + "',isGuarantee = " + afInt + " where fpCode = " + Public.PublicVars.fpCode + " and pk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);

                  // The visitor settings are saved against the grid1 pk, with SetProductPK called
                  // before SaveData as in new mode.
                  productsVisitorSetting1.SetProductPK(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value));
                productsVisitorSetting1.SaveData();



                // Place texts are deleted by productPK alone and then re-inserted for every depo
                // whose text is non-empty.
                ac.PublicIUDThread("delete from ProductToPlaceText where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value, Public.PublicVars.publicConString);

                  for (int i = 0; i < combo5PK.Length; i++)
                  {
                    if (depoPlaceText[combo5PK[i]] != string.Empty)
                    {
                      Public.DBManagement.MainDB.ProductToPlaceText proplace = new Public.DBManagement.MainDB.ProductToPlaceText();

                      proplace.depoPK = combo5PK[i];
                      proplace.fpCode = Public.PublicVars.fpCode;
                      proplace.place = depoPlaceText[combo5PK[i]];
                      proplace.productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);

                      proplace.Insert(Public.PublicVars.publicConString);
                    }
                  }

                  // A SimpleText of "0." is turned into "0" before it is converted for the
                  // comparison and the history row.
                  if (this.nTextBox2.SimpleText == "0.")
                  {
                    nTextBox2.Text = "0";
                  }

                  // A ProductsMinForooshPriceHistory row is added only when the value differs from
                  // oldMinForooshPrice. For example, 1000 changed to 1200 records 1200 with the
                  // current date and time. An unchanged value adds nothing.
                  if (oldMinForooshPrice != Convert.ToDouble(nTextBox2.SimpleText))
                  {
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.Reset();
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_date = Public.Class1.GetCurrentDate();
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_price = Convert.ToDouble(nTextBox2.SimpleText);
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.ProductsMinForooshPriceHistory_time = Public.Class1.GetCurrentTime();
                    Public.DBManagement.MainDB.ProductsMinForooshPriceHistory.Insert(Public.PublicVars.publicConString);
                  }



                  // Features are deleted by productPk only and rebuilt from grid8, in the same
                  // form as in new mode.
                  Public.DBManagement.MainAction.PublicIUD("delete from productFeatures where productPk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);

                  for (int i = 0; i < grid8.Rows.Count; i++)
                  {
                    Public.DBManagement.MainDB.ProductFeatures pr1 = new Public.DBManagement.MainDB.ProductFeatures();

                    pr1.active = 1;
                    pr1.arzPK = Convert.ToInt64(grid8["arz8", i].Tag);
                    pr1.arzPrice = Convert.ToDouble(grid8["arzPrice8", i].Value.ToString().Replace(",", ""));
                    pr1.featurePK = grid8["name8", i].Tag.ToString();
                    pr1.fpCode = Public.PublicVars.fpCode;
                    pr1.minForooshPrice = Convert.ToDouble(grid8["price8", i].Value.ToString().Replace(",", ""));
                    pr1.productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                    pr1.Insert(Public.PublicVars.publicConString);
                  }


                  // Only the rows where this product is productPK are deleted. Rows where it is
                  // the linked side stay. For each grid6 row the forward link is inserted, and the
                  // reverse one is added if it is missing.
                  Public.DBManagement.MainAction.PublicIUD("delete from productsMoshabeh where productPK = " + Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value).ToString() + " and fpCode = "+ Public.PublicVars.fpCode);
                  for (int i = 0; i < grid6.Rows.Count; i++)
                  {
                    Public.DBManagement.MainDB.ProductsMoshabeh.Reset();
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK = Convert.ToInt64(grid6["name6", i].Tag);

                      // The description is set only when the cell has a value. Otherwise the field
                      // keeps what Reset left.
                      if (grid6["description6", i].Value != null)
                      {
                        Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_description = grid6["description6", i].Value.ToString();
                      }

                      Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                      Public.DBManagement.MainDB.ProductsMoshabeh.Insert(Public.PublicVars.publicConString);

                    System.Data.DataTable dt4 = new System.Data.DataTable();

                    dt4 =
                      ac.PublicSelectThread(
                        "select * from ProductsMoshabeh where productPK = " + grid6["name6", i].Tag + " and productMoshabehPK = " +
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value, Public.PublicVars.publicConString);


                    // The reverse link added here gets no description, unlike in new mode.
                    if (dt4.Rows.Count == 0)
                    {
                      Public.DBManagement.MainDB.ProductsMoshabeh.Reset();
                      Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_fpCode = Public.PublicVars.fpCode;
                      Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productMoshabehPK = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value);
                      Public.DBManagement.MainDB.ProductsMoshabeh.ProductsMoshabeh_productPK = Convert.ToInt64(grid6["name6", i].Tag);
                      Public.DBManagement.MainDB.ProductsMoshabeh.Insert(Public.PublicVars.publicConString);
                    }
                  }
                  // grid3 is positioned on the depo column again before the history rows are
                  // replaced.
                  grid3.CurrentRow = grid3.Rows[grid3.CurrentRow.Index];
                  grid3.CurrentColumn = grid3.Columns["depo"];
                  // All opening-quantity history for the product is deleted and then rewritten
                  // from avaleDoreHistory. Each row's own productPK column is used.
                  Public.DBManagement.MainAction.PublicIUD("delete from AvaleDoreQuantityHistory where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  for (int i = 0; i < avaleDoreHistory.Rows.Count; i++)
                  {
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.Reset();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_depoPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["depoPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_price = Convert.ToInt64(avaleDoreHistory.Rows[i]["price"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_description = avaleDoreHistory.Rows[i]["description"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_fpCode = Public.PublicVars.fpCode;
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_productPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["productPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_quantity = avaleDoreHistory.Rows[i]["quantity"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_userPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["userPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_date = avaleDoreHistory.Rows[i]["date"].ToString();
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPK = Convert.ToInt64(avaleDoreHistory.Rows[i]["arzPK"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_arzPrice = Convert.ToDouble(avaleDoreHistory.Rows[i]["arzPrice"]);
                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.AvaleDoreQuantityHistory_uniqPriceArzi = Convert.ToDouble(avaleDoreHistory.Rows[i]["uniqPriceArzi"]);

                    Public.DBManagement.MainDB.AvaleDoreQuantityHistory.Insert(Public.PublicVars.publicConString);

                  }

                  // If shcoding has a row for the product, RenameCodes is called twelve times,
                  // once for each group of Kol, moeen and tafsili1 to tafsili4 columns, passing
                  // the current code and name. Only the first row is read.
                  System.Data.DataTable dt4910 = new System.Data.DataTable();
                  dt4910 = Public.DBManagement.MainAction.PublicSelect("select * from shcoding where productPK = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  if(dt4910.Rows.Count < 1) { }
                  else
                  {
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["forooshKol"]), Convert.ToInt64(dt4910.Rows[0]["forooshmoeen"]), Convert.ToInt64(dt4910.Rows[0]["forooshtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["forooshtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["forooshtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["forooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["kharidKol"]), Convert.ToInt64(dt4910.Rows[0]["kharidmoeen"]), Convert.ToInt64(dt4910.Rows[0]["kharidtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["kharidtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["kharidtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["kharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["bkharidKol"]), Convert.ToInt64(dt4910.Rows[0]["bkharidmoeen"]), Convert.ToInt64(dt4910.Rows[0]["bkharidtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["bkharidtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["bkharidtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["bkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["bforooshKol"]), Convert.ToInt64(dt4910.Rows[0]["bforooshmoeen"]), Convert.ToInt64(dt4910.Rows[0]["bforooshtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["bforooshtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["bforooshtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["bforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());

                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["tforooshKol"]), Convert.ToInt64(dt4910.Rows[0]["tforooshmoeen"]), Convert.ToInt64(dt4910.Rows[0]["tforooshtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["tforooshtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["tforooshtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["tforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["tbforooshKol"]), Convert.ToInt64(dt4910.Rows[0]["tbforooshmoeen"]), Convert.ToInt64(dt4910.Rows[0]["tbforooshtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["tbforooshtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["tbforooshtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["tbforooshtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["tkharidKol"]), Convert.ToInt64(dt4910.Rows[0]["tkharidmoeen"]), Convert.ToInt64(dt4910.Rows[0]["tkharidtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["tkharidtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["tkharidtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["tkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["tbkharidKol"]), Convert.ToInt64(dt4910.Rows[0]["tbkharidmoeen"]), Convert.ToInt64(dt4910.Rows[0]["tbkharidtafsili1"]), Convert.ToInt64(dt4910.Rows[0]["tbkharidtafsili2"]), Convert.ToInt64(dt4910.Rows[0]["tbkharidtafsili3"]), Convert.ToInt64(dt4910.Rows[0]["tbkharidtafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());

                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["affKol"]), Convert.ToInt64(dt4910.Rows[0]["affmoeen"]), Convert.ToInt64(dt4910.Rows[0]["afftafsili1"]), Convert.ToInt64(dt4910.Rows[0]["afftafsili2"]), Convert.ToInt64(dt4910.Rows[0]["afftafsili3"]), Convert.ToInt64(dt4910.Rows[0]["afftafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["afbfKol"]), Convert.ToInt64(dt4910.Rows[0]["afbfmoeen"]), Convert.ToInt64(dt4910.Rows[0]["afbftafsili1"]), Convert.ToInt64(dt4910.Rows[0]["afbftafsili2"]), Convert.ToInt64(dt4910.Rows[0]["afbftafsili3"]), Convert.ToInt64(dt4910.Rows[0]["afbftafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["afkKol"]), Convert.ToInt64(dt4910.Rows[0]["afkmoeen"]), Convert.ToInt64(dt4910.Rows[0]["afktafsili1"]), Convert.ToInt64(dt4910.Rows[0]["afktafsili2"]), Convert.ToInt64(dt4910.Rows[0]["afktafsili3"]), Convert.ToInt64(dt4910.Rows[0]["afktafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());
                    Public.Class1.RenameCodes(Convert.ToInt64(dt4910.Rows[0]["afbkKol"]), Convert.ToInt64(dt4910.Rows[0]["afbkmoeen"]), Convert.ToInt64(dt4910.Rows[0]["afbktafsili1"]), Convert.ToInt64(dt4910.Rows[0]["afbktafsili2"]), Convert.ToInt64(dt4910.Rows[0]["afbktafsili3"]), Convert.ToInt64(dt4910.Rows[0]["afbktafsili4"]), nTextBox1.SimpleText.Trim(), textBox1.Text.Trim());

                  }

                  // The new name is written into kol, moeen and tafsili1 to tafsili4, for the rows
                  // whose source is 'products' and whose sourcepk is this product.
                  Public.DBManagement.MainAction.PublicIUD("update kol set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = "  + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  Public.DBManagement.MainAction.PublicIUD("update moeen set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  Public.DBManagement.MainAction.PublicIUD("update tafsili1 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  Public.DBManagement.MainAction.PublicIUD("update tafsili2 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  Public.DBManagement.MainAction.PublicIUD("update tafsili3 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);
                  Public.DBManagement.MainAction.PublicIUD("update tafsili4 set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where source = 'products' and sourcepk = " + grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value + " and fpCode = " + Public.PublicVars.fpCode);



                  // All factor entries are removed for every depo in grid3 first, then the next
                  // loop recreates them from the current grid values. A depo row removed from
                  // grid3 before saving is not part of this delete loop.
                  for (int i = 0; i < grid3.Rows.Count; i++)
                  {
                    Public.CreateAvaleDoreFactor.DeleteProductFromFactor(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), Convert.ToInt64(grid3.Rows[i].Cells["depo"].Tag));
                  }


                  // Row 0 of dtScale must exist for the CreateFactor loop below. This query
                  // filters on productsscale.fpCode.
                  System.Data.DataTable dtScale = new System.Data.DataTable();
                  dtScale = Public.DBManagement.MainAction.PublicSelect("select productsUnits.pk as unitPK,* from productsScale inner join productsUnits on productsScale.littleUnit = productsUnits.pk where productsScale.pk = " + combo2PK[comboBox2.SelectedIndex] + " and productsscale.fpCode = " +Public.PublicVars.fpCode);


                  for (int i = 0; i < grid3.Rows.Count; i++)
                  {
                    Public.CreateAvaleDoreFactor.CreateFactor(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), Convert.ToInt64(grid3.Rows[i].Cells["depo"].Tag), Convert.ToDouble(grid3.Rows[i].Cells["quantity"].Tag), Convert.ToDouble(grid3.Rows[i].Cells["price"].Tag), Convert.ToInt64(dtScale.Rows[0]["unitPK"]), Convert.ToDouble(grid3.Rows[i].Cells["uniqpriceArzi"].Value.ToString().Replace(",", "")), Convert.ToDouble(grid3.Rows[i].Cells["arzPrice"].Value.ToString().Replace(",", "")), Convert.ToInt64(grid3.Rows[i].Cells["arz"].Tag));

                  }

                  string[] lastPrice = new string[3];
                  // The returned array is read by position. Index 1 must be non-empty, and index 0
                  // must be non-empty and non-zero, before ChangeArziForooshPrice is called with
                  // index 1 as a long and index 0 as a double.
                  lastPrice = Public.Class1.GetPriceLastKharidArzi(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), "1450/01/01", 0);
                  if (lastPrice[1] != "")
                  {
                    if (lastPrice[0] != "")
                    {
                      if (Convert.ToDouble(lastPrice[0]) != 0)
                      {
                        cl.ChangeArziForooshPrice(Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["pk"].Value), Convert.ToInt64(lastPrice[1]), Convert.ToDouble(lastPrice[0]), true, cl.RoundArzPriceStatusOnChangePrice(Public.PublicVars.fpCode));
                      }
                    }
                  }

                  {
                    Public.Class1.SuccessMessage();
                  }
                }
              }
              else
              {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

              }
            }

            // The price-list rows run after both branches, only when the user had the right for
            // the mode. They are keyed on the code in nTextBox1, not on pk.
            // Existing rows for that code are deleted first and then re-inserted.
            if (canSavePrices)
            {
              // In new mode nTextBox1 was overwritten with the saved code, so the delete and the
              // inserts below refer to the product just created. In edit mode it holds the code
              // the update statement wrote.
              Public.DBManagement.MainAction.PublicIUD("delete from ProductToPriceType where productCode = " + Convert.ToInt64(nTextBox1.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode);
            }

            // A row of grid2 is stored only when price2 has a Value and its Tag converts to more
            // than zero. A row with price 0 is dropped. Each stored row gets its own code from
            // maxNumber, and its price-type code from code2.
            if (canSavePrices && grid2.Rows.Count > 0)
            {
              for (int i = 0; i < grid2.Rows.Count; i++)
              {
                if (grid2["price2", i].Value != null)
                {
                  if (Convert.ToDouble(grid2["price2", i].Tag) > 0)
                  {
                    Public.Class1 cl1 = new Public.Class1();

                    Public.DBManagement.MainDB.ProductToPriceType.Reset();
                    Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_code = cl1.maxNumber("code", "ProductToPriceType",Public.PublicVars.fpCode,Public.PublicVars.publicConString);
                    Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_fpCode = Public.PublicVars.fpCode;
                    if (grid2["price2", i].Value == null)
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_price = 0;
                    }
                    else
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_price = System.Convert.ToDouble(grid2["price2", i].Tag);
                    }
                    Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_priceTypeCode = Convert.ToInt64(grid2["code2", i].Value);
                    Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_productCode = Convert.ToInt64(nTextBox1.SimpleText);
                    // A null discount-percent cell is stored as 0. Otherwise its Value is
                    // converted.
                    if (grid2["takhfifPercent2", i].Value == null)
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_takhfifPercent = 0;
                    }
                    else
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_takhfifPercent = System.Convert.ToDouble(grid2["takhfifPercent2", i].Value);
                    }

                    // The discount amount is gated on its own cell being non-null, and it is
                    // read from takhfifPrice2's Tag.
                    if (grid2["takhfifPrice2", i].Value == null)
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_takhfifPrice = 0;
                    }
                    else
                    {
                      Public.DBManagement.MainDB.ProductToPriceType.ProductToPriceType_takhfifPrice = System.Convert.ToDouble(grid2["takhfifPrice2", i].Tag);
                    }

                    Public.DBManagement.MainDB.ProductToPriceType.Insert(Public.PublicVars.publicConString);
                  }
                }
              }
            }



            // Refreshes the list with an empty filter and shows the saved name in label7. Clearing
            // status and afterSelect means a repeat click, made without setting status again, runs
            // the checks but writes nothing.
            grid1_Refresh("");

            label7.Text = textBox1.Text.Trim();
            toolStripButton1.PerformClick();
            afterSelect = false;
            status = string.Empty;
          }
          catch (Exception ex)
          {
            // Only the exception message is shown. Rows written before the failure stay as they
            // are.
            MessageBox.Show(ex.Message);
          }

    }

        /// <summary>
        /// Parses with the current culture and prints with the invariant one, so the SQL always
        /// gets '.' as the decimal point. For example, "12,5" in a culture that uses a comma
        /// becomes "12.5". Empty text throws a FormatException, and null gives "0".
        /// </summary>
        private static string SqlNumber(string text)
        {
          return Convert.ToDouble(text).ToString(CultureInfo.InvariantCulture);
        }
    }
}
