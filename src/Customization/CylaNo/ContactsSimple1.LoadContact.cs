/*
 * Loads the contact picked in grid1 into this form's edit controls and side grids, and handles the
 * form's keyboard shortcuts. grid1_CellMouseClick calls grid1_Select. That method takes the pk of
 * grid1's current row and runs a chain of MainAction.PublicSelect queries, each filtered by that
 * pk and PublicVars.fpCode. It fills the text boxes and combos, then grid4, grid6, grid5, grid2
 * ticks, grid3 and the account code boxes. Along the way it records selectedRow, firstName,
 * oldName, firstCode and the old* pk and code fields as the loaded state, and ends by setting
 * status to "edit". Two static helpers report whether a contact has any daryaft or pardakht rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
using Telerik.WinControls.UI;
using WindowsFormsControlLibrary1;


namespace Customization.CylaNo
{
    public partial class ContactsSimple1 : Form
    {
        /// <summary>
        /// Every query below keys on grid1's current row pk, read again each time. A failure
        /// anywhere jumps to the outer catch. Controls set before the failure keep their new
        /// values, later ones keep the previous contact's values, and status is not set to "edit".
        /// </summary>
        private void grid1_Select()
        {
            try
            {
                // An empty grid1 leaves every control and status as it was.
                if (grid1.Rows.Count < 1)
                {
                    return;
                }

                // selectedRow keeps the row index, but the queries below read grid1.CurrentCell
                // directly rather than this field.
                selectedRow = grid1.CurrentCell.RowIndex;
                textBox7.Text = string.Empty;
                textBox4.Text = string.Empty;
                textBox5.Text = string.Empty;
                textBox8.Text = string.Empty;
                // "0.0" stays as the shown value when avaleDorePrice turns out to be DBNull below.
                nTextBox1.Text = "0.0";
                DataTable dt = new DataTable();
                // Inner joins on both group tables mean a contact whose group1PK or group2PK has
                // no matching group row returns no row. Then dt.Rows[0] below throws and the outer
                // catch shows the message.
                dt = MainAction.PublicSelect(@"SELECT hasFactor,vippk,citypk,ashnaeepk,rabet,shenasehMelli,publicCode, hahotype,homainOfficeAddress,code,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,hesabNo,hagender,type,description,saqfForoosh,haworkTel,HAEmail,HABirthDate,HAMobile,HOeqtesadiCode,HAnationalCode,HAHomeaddress,mahiatCodes,contacts.code as contactCode, contacts.mahiatCodes,contacts.avaleDorePrice,contacts.HOName,contacts.avaleDoreMahiat,contacts.HAName ,contacts.HAFamily,contacts.HAHomeTel,contacts.group1PK as cg1PK,contacts.group2PK as cg2PK, ContactsGroups2.fpCode, ContactsGroups1.name AS name1, ContactsGroups1.pk AS pk1, ContactsGroups2.name AS name2, ContactsGroups2.pk AS pk2,ContactsGroups2.group1PK FROM contacts inner join ContactsGroups2 on contacts.group2PK = ContactsGroups2.pk INNER JOIN ContactsGroups1 ON Contacts.group1PK = ContactsGroups1.pk WHERE (Contacts.fpCode = " + PublicVars.fpCode + " and contacts.pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + ")");

                // Only the exact text "1" ticks checkBox1. Any other value, DBNull included (its
                // ToString is empty), clears it.
                if (dt.Rows[0]["hasFactor"].ToString() == "1")
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }

                // Mapping: empty text clears the selection, "haqiqi" gives index 0 and "hoquqi"
                // gives 1. Any other text leaves the previous contact's selection in place.
                if (dt.Rows[0]["hahotype"].ToString() == string.Empty)
                {
                    radDropDownList1.SelectedIndex = -1;
                }

                if (dt.Rows[0]["hahotype"].ToString() == "haqiqi")
                {
                    radDropDownList1.SelectedIndex = 0;
                }

                if (dt.Rows[0]["hahotype"].ToString() == "hoquqi")
                {
                    radDropDownList1.SelectedIndex = 1;
                }

                textBox1.Text = dt.Rows[0]["HAName"].ToString();
                textBox10.Text = dt.Rows[0]["HAFamily"].ToString();
                textBox11.Text = dt.Rows[0]["HOName"].ToString();
                // The three trimmed parts are joined with single spaces and the whole is trimmed.
                // So an empty HAName with HOName "X" gives "X", but "A", "" and "B" give "A  B"
                // with two spaces.
                firstName = (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim();
                textBox12.Text = dt.Rows[0]["HAWorkTel"].ToString();
                textBox13.Text = dt.Rows[0]["HOMainOfficeAddress"].ToString();
                textBox7.Text = dt.Rows[0]["HAMobile"].ToString();
                textBox4.Text = dt.Rows[0]["HAnationalCode"].ToString();
                textBox5.Text = dt.Rows[0]["HOeqtesadiCode"].ToString();
                textBox14.Text = dt.Rows[0]["shenasehMelli"].ToString();
                textBox8.Text = dt.Rows[0]["HAEmail"].ToString();

                // Convert.ToInt64 on a DBNull publicCode throws into the outer catch. The second
                // argument joins six fields with '%' in a fixed order: HAName, HAFamily, HOName,
                // HAnationalCode, HOeqtesadiCode, shenasehMelli.
                publicCode1.SetPublicCode(Convert.ToInt64(dt.Rows[0]["publicCode"]), dt.Rows[0]["HAName"] + "%" + dt.Rows[0]["HAFamily"] + "%" +
                    dt.Rows[0]["HOName"] + "%" + dt.Rows[0]["HAnationalCode"] + "%" + dt.Rows[0]["HOeqtesadiCode"] + "%" + dt.Rows[0]["shenasehMelli"]);

                richTextBox1.Text = dt.Rows[0]["description"].ToString();

                // The four type checks are separate ifs, even where one follows a closing brace on
                // the same line. They map customer, hazineh, daramad and shoraka to indices 0 to
                // 3. An unmatched type leaves comboBoxEx5 unchanged.
                if (dt.Rows[0]["type"].ToString() == "customer")
                {
                    comboBoxEx5.SelectedIndex = 0;
                } if (dt.Rows[0]["type"].ToString() == "hazineh")
                {
                    comboBoxEx5.SelectedIndex = 1;
                }

                if (dt.Rows[0]["type"].ToString() == "daramad")
                {
                    comboBoxEx5.SelectedIndex = 2;
                }

                if (dt.Rows[0]["type"].ToString() == "shoraka")
                {
                    comboBoxEx5.SelectedIndex = 3;
                }

                // oldName is built exactly like firstName, so both hold the loaded name until
                // something else changes one of them.
                oldName = (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim();
                firstCode = dt.Rows[0]["contactCode"].ToString();
                // The group combos are set by Text, not by index, so a name missing from their
                // items does not select an entry.
                comboBoxEx1.Text = dt.Rows[0]["name1"].ToString();
                comboBoxEx2.Text = dt.Rows[0]["name2"].ToString();
                // Only a non-null avaleDorePrice replaces the "0.0" set at the top.
                if (!(dt.Rows[0]["avaleDorePrice"] == DBNull.Value))
                {
                    nTextBox1.Text = dt.Rows[0]["avaleDorePrice"].ToString();
                }

                // avaleDoreMahiat "1" gives index 0 and "2" gives index 1. Other values leave
                // comboBoxEx4 as it was.
                if (dt.Rows[0]["avaleDoreMahiat"].ToString() == "1")
                {
                    comboBoxEx4.SelectedIndex = 0;
                }

                if (dt.Rows[0]["avaleDoreMahiat"].ToString() == "2")
                {
                    comboBoxEx4.SelectedIndex = 1;
                }

                // The contact pk is handed to nazarSanji11 before StartGetInfo is called, and the
                // same pk is handed to callerIDForContact1 next.
                nazarSanji11.SetCustomerPK(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                nazarSanji11.StartGetInfo();

                callerIDForContact1.GetInfoLoad(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));

                textBox2.Text = dt.Rows[0]["rabet"].ToString();
                // The selection is cleared first, so an ashnaeePK that matches no item's Tag
                // leaves nothing selected. The break keeps the first match.
                radDropDownList2.SelectedIndex = -1;
                for (int i = 0; i < radDropDownList2.Items.Count; i++)
                {
                    if (dt.Rows[0]["ashnaeePK"].ToString() == radDropDownList2.Items[i].Tag.ToString())
                    {
                        radDropDownList2.SelectedIndex = i;
                        break;
                    }
                }
                // Positions in combo8PK are taken to line up with comboBoxEx8's items. There is no
                // break here, so if several entries match, the last one wins. A DBNull vippk
                // throws into the outer catch.
                if (comboBoxEx8.Items.Count > 0)
                {
                    comboBoxEx8.SelectedIndex = -1;
                    for (int i = 0; i < combo8PK.Length; i++)
                    {
                        if (Convert.ToInt64(dt.Rows[0]["vippk"]) == Convert.ToInt64(combo8PK[i]))
                        {
                            comboBoxEx8.SelectedIndex = i;
                        }
                    }
                }
                // Same index matching as above, with combo9PK and citypk for comboBoxEx9. The last
                // match wins.
                if (comboBoxEx9.Items.Count > 0)
                {
                    comboBoxEx9.SelectedIndex = -1;
                    for (int i = 0; i < combo9PK.Length; i++)
                    {
                        if (Convert.ToInt64(dt.Rows[0]["citypk"]) == Convert.ToInt64(combo9PK[i]))
                        {
                            comboBoxEx9.SelectedIndex = i;
                        }
                    }
                }
                // grid4 lists this customer's pishfactorforoosh headers that have a
                // CylaNoFactorHeader row. Each is shown as pishfactorCode, a dash, then the date
                // text. For example, code 12 with date text d shows "12-d".
                grid4.Rows.Clear();
                DataTable dt_pish = new DataTable();
                // All rows are added in one call, then filled by index, so row i of grid4 matches
                // row i of dt_pish.
                dt_pish = MainAction.PublicSelect("select factorHeader.code,factorHeader.pk,date,CylaNoFactorHeader.pishfactorCode from factorHeader inner join CylaNoFactorHeader on CylaNoFactorHeader.headerpk = factorHeader.pk where FactorHeader.customerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and factorHeader.factorType = 'pishfactorforoosh' and factorHeader.fpCode = " + PublicVars.fpCode);
                if (dt_pish.Rows.Count > 0)
                {
                    grid4.Rows.Add(dt_pish.Rows.Count);
                    for (int i = 0; i < dt_pish.Rows.Count; i++)
                    {
                        grid4["name4", i].Value = dt_pish.Rows[i]["pishfactorcode"] + "-" + dt_pish.Rows[i]["date"];
                        grid4["pk4", i].Value = dt_pish.Rows[i]["pk"].ToString();
                    }
                }
                grid6.Rows.Clear();
                // dt_pish is reused here for the contact's letters, filtered by contactPK and
                // fpCode.
                dt_pish = MainAction.PublicSelect("select * from letters where contactPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + PublicVars.fpCode);
                if (dt_pish.Rows.Count > 0)
                {
                    grid6.Rows.Add(dt_pish.Rows.Count);
                    for (int i = 0; i < dt_pish.Rows.Count; i++)
                    {
                        grid6["number6", i].Value = dt_pish.Rows[i]["number"].ToString();
                        grid6["date6", i].Value = dt_pish.Rows[i]["date"].ToString();
                        // projectPK holds project pks separated by '-'. Each non-empty piece adds
                        // " - " plus the project name, so "3-7" becomes " - name3 - name7",
                        // keeping the leading separator. Empty pieces, as in "3--7", are skipped.
                        // A piece that is not a number throws into the outer catch.
                        string project = string.Empty;
                        if (dt_pish.Rows[i]["projectPK"].ToString() != string.Empty)
                        {
                            var arrProjects = dt_pish.Rows[i]["projectPK"].ToString().Split('-');
                            if (arrProjects.Length > 0)
                            {
                                for (int j = 0; j < arrProjects.Length; j++)
                                {
                                    if (arrProjects[j] != null)
                                    {
                                        if (arrProjects[j] != string.Empty)
                                        {
                                            project = project + " - " + Class1.GetProjectName(Convert.ToInt64(arrProjects[j]));
                                        }
                                    }
                                }
                            }
                        }
                        grid6["project6", i].Value = project;
                        grid6["pk6", i].Value = dt_pish.Rows[i]["pk"].ToString();
                    }
                }

                grid5.Rows.Clear();
                // dt_product gathers rows from two sources before grid5 is filled. First come
                // pishfactor body products as "pishfactorCode-name", then NorvofenProductCustomer
                // products as "name | revision". A product appears once for each body row or link
                // row that matches.
                DataTable dt_product = new DataTable();
                dt_product.Columns.Add("name5", typeof(string));
                // pk5 is typed Int64, so the string assigned below is converted on entry, and a
                // non-numeric pk would throw.
                dt_product.Columns.Add("pk5", typeof(Int64));
                DataTable dt_products = new DataTable();
                dt_products = MainAction.PublicSelect("select products.pk,products.name,factorHeader.code,CylaNoFactorHeader.pishfactorCode  from factorHeader inner join CylaNoFactorHeader on CylaNoFactorHeader.headerpk = factorHeader.pk inner join factorBody on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK where factorHeader.customerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and factorHeader.factorType = 'pishfactorforoosh' and factorHeader.fpCode = " + PublicVars.fpCode);
                if (dt_products.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_products.Rows.Count; i++)
                    {
                        DataRow row = dt_product.NewRow();
                        row["name5"] = dt_products.Rows[i]["pishfactorcode"] + "-" + dt_products.Rows[i]["name"];
                        row["pk5"] = dt_products.Rows[i]["pk"].ToString();
                        dt_product.Rows.Add(row);
                    }
                }
                dt_products = MainAction.PublicSelect("select products.pk,products.name,NorvofenProductCustomer.revision  from NorvofenProductCustomer inner join products on NorvofenProductCustomer.productPK = products.pk where customerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and products.fpCode = " + PublicVars.fpCode);
                if (dt_products.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_products.Rows.Count; i++)
                    {
                        DataRow row = dt_product.NewRow();
                        row["name5"] = dt_products.Rows[i]["name"] + " | " + dt_products.Rows[i]["revision"];
                        row["pk5"] = dt_products.Rows[i]["pk"].ToString();
                        dt_product.Rows.Add(row);
                    }
                }
                // grid5 is filled in one pass, in the order the rows were collected: pishfactor
                // products first, then linked products.
                if (dt_product.Rows.Count > 0)
                {
                    grid5.Rows.Add(dt_product.Rows.Count);
                    for (int i = 0; i < dt_product.Rows.Count; i++)
                    {
                        grid5["name5", i].Value = dt_product.Rows[i]["name5"].ToString();
                        grid5["pk5", i].Value = dt_product.Rows[i]["pk5"].ToString();
                    }
                }
                // The grid2 ticks below are applied after toolStripButton16 is clicked. The loop
                // only ever sets tik2 to true, never false.
                toolStripButton16.PerformClick();
                DataTable dt_mot = new DataTable();
                dt_mot = MainAction.PublicSelect("select * from CustomersMotalebat where customerPk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and fpCode = " + PublicVars.fpCode);
                if (dt_mot.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_mot.Rows.Count; i++)
                    {
                        // Each CustomersMotalebat userpk is compared as text with every pk2 in
                        // grid2. Every matching grid row is ticked, so a user listed twice still
                        // ends up with one tick.
                        for (int j = 0; j < grid2.Rows.Count; j++)
                        {
                            if (dt_mot.Rows[i]["userpk"].ToString() == grid2["pk2", j].Value.ToString())
                            {
                                grid2["tik2", j].Value = true;
                            }
                        }
                    }
                }

                // grid3 lists the projects assigned to this customer in the current fpCode, with
                // code, name and pk.
                grid3.Rows.Clear();
                DataTable dt_project = new DataTable();
                dt_project = MainAction.PublicSelect(@"select project.name as projectName,project.projectCode as projectCode,project.PK as projectPK from projectToCustomerAssign inner join project on project.pk = projectToCustomerAssign.projectPK where customerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value + " and projecttoCustomerAssign.fpCode = " + PublicVars.fpCode);

                if (dt_project.Rows.Count > 0)
                {
                    grid3.Rows.Add(dt_project.Rows.Count);
                    for (int j = 0; j < dt_project.Rows.Count; j++)
                    {
                        grid3["code3", j].Value = dt_project.Rows[j]["projectCode"].ToString();
                        grid3["name3", j].Value = dt_project.Rows[j]["projectName"].ToString();
                        grid3["pk3", j].Value = dt_project.Rows[j]["projectPK"].ToString();
                    }
                }

                // The boxes are reset to zero first, so if a conversion below throws, they show 0
                // instead of the previous contact's codes.
                kolTextBox.Text = "0";
                kolTextBox.Tag = 0;
                moeenTextBox.Text = "0";
                moeenTextBox.Tag = 0;
                tafsili1TextBox.Text = "0";
                tafsili1TextBox.Tag = 0;
                tafsili2TextBox.Text = "0";
                tafsili2TextBox.Tag = 0;
                tafsili3TextBox.Text = "0";
                tafsili3TextBox.Tag = 0;
                tafsili4TextBox.Text = "0";
                tafsili4TextBox.Tag = 0;

                // The old*PK fields and oldCode capture the stored pks as loaded. A DBNull in any
                // of these columns throws into the outer catch.
                oldKolPK = Convert.ToInt64(dt.Rows[0]["kol"]);
                oldMoeenPK = Convert.ToInt64(dt.Rows[0]["moeen"]);
                oldTafsili1PK = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                oldTafsili2PK = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                oldTafsili3PK = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                oldTafsili4PK = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                oldCode = Convert.ToInt64(dt.Rows[0]["code"]);

                // Tag holds the pk and Text holds the code from the Class1 lookup.
                // moeenTextBox.Tag keeps the raw row object, while the others keep its string.
                kolTextBox.Tag = dt.Rows[0]["kol"].ToString();
                kolTextBox.Text = Class1.GetKolCode(Convert.ToInt64(dt.Rows[0]["kol"]), PublicVars.fpCode);
                moeenTextBox.Tag = dt.Rows[0]["moeen"];
                moeenTextBox.Text = Class1.GetMoeenCode(Convert.ToInt64(dt.Rows[0]["moeen"]), PublicVars.fpCode);
                tafsili1TextBox.Text = Class1.GetTafsili1Code(Convert.ToInt64(dt.Rows[0]["tafsili1"]), PublicVars.fpCode);
                tafsili1TextBox.Tag = dt.Rows[0]["tafsili1"].ToString();
                tafsili2TextBox.Text = Class1.GetTafsili2Code(Convert.ToInt64(dt.Rows[0]["tafsili2"]), PublicVars.fpCode);
                tafsili2TextBox.Tag = dt.Rows[0]["tafsili2"].ToString();
                tafsili3TextBox.Text = Class1.GetTafsili3Code(Convert.ToInt64(dt.Rows[0]["tafsili3"]), PublicVars.fpCode);
                tafsili3TextBox.Tag = dt.Rows[0]["tafsili3"].ToString();
                tafsili4TextBox.Text = Class1.GetTafsili4Code(Convert.ToInt64(dt.Rows[0]["tafsili4"]), PublicVars.fpCode);
                tafsili4TextBox.Tag = dt.Rows[0]["tafsili4"].ToString();
                // The old*Code fields are parsed back from the box text, so a lookup that returns
                // non-numeric or empty text throws into the outer catch.
                oldKolCode = Convert.ToInt64(kolTextBox.Text.Trim());
                oldMoeenCode = Convert.ToInt64(moeenTextBox.Text.Trim());
                oldTafsili1Code = Convert.ToInt64(tafsili1TextBox.Text.Trim());
                oldTafsili2Code = Convert.ToInt64(tafsili2TextBox.Text.Trim());
                oldTafsili3Code = Convert.ToInt64(tafsili3TextBox.Text.Trim());
                oldTafsili4Code = Convert.ToInt64(tafsili4TextBox.Text.Trim());

                // Each description lookup is wrapped on its own, so a missing description leaves
                // that label empty without stopping the others.
                lKol.Text = string.Empty;
                // The labels are cleared first, so a lookup that throws leaves its label empty
                // rather than showing the previous contact's text.
                lMoeen.Text = string.Empty;
                lTafsili1.Text = string.Empty;
                lTafsili2.Text = string.Empty;
                lTafsili3.Text = string.Empty;
                lTafsili4.Text = string.Empty;
                try
                {
                    lKol.Text = Class1.GetKolDescription(Convert.ToInt64(kolTextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                try
                {
                    // The moeen description is looked up with both the moeen pk and the kol pk,
                    // unlike the other lookups, which take one pk each.
                    lMoeen.Text = Class1.GetMoeenDescription(Convert.ToInt64(moeenTextBox.Tag), Convert.ToInt64(kolTextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                try
                {
                    lTafsili1.Text = Class1.GetTafsili1Description(Convert.ToInt64(tafsili1TextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                try
                {
                    lTafsili2.Text = Class1.GetTafsili2Description(Convert.ToInt64(tafsili2TextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                try
                {
                    lTafsili3.Text = Class1.GetTafsili3Description(Convert.ToInt64(tafsili3TextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                try
                {
                    lTafsili4.Text = Class1.GetTafsili4Description(Convert.ToInt64(tafsili4TextBox.Tag), PublicVars.fpCode);
                }
                catch
                {
                }

                // status "edit" marks the form as holding a loaded contact. comboBoxEx5 is
                // disabled so the contact type cannot be changed while editing. Focus then returns
                // to grid1.
                status = "edit";
                comboBoxEx5.Enabled = false;
                grid1.Focus();
                grid1.Select();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Nothing is rolled back and status keeps its
                // previous value.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a modal Products form for the pk5 of grid5's current row. The form is disposed
        /// once the dialog closes. Rows from both grid5 sources carry a products pk, so either kind
        /// opens.
        /// </summary>
        private void Grid5_Select()
        {
            Products products = new Products(Convert.ToInt64(grid5["pk5", grid5.CurrentCell.RowIndex].Value));
            products.ShowDialog();
            products.Dispose();
        }

        /// <summary>
        /// Every mouse click on a grid1 cell reloads the current row, even a click on the row
        /// already shown.
        /// </summary>
        private void grid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            grid1_Select();
        }

        private void ContactsSimple1_KeyDown(object sender, KeyEventArgs e)
        {
            // The global hot key is called first for every key. The checks below are independent
            // ifs, so Ctrl+Shift+S also matches the Ctrl+S check and Ctrl+Shift+P matches the
            // Ctrl+P check.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // Ctrl+Shift+A opens the Contacts dialog modally and disposes it when it closes.
            if (e.KeyCode == Keys.A && e.Control && e.Shift)
            {
                Dossiers.Contacts.Contacts contacts = new Dossiers.Contacts.Contacts();
                contacts.ShowDialog();
                contacts.Dispose();
            }

            // Ctrl+S moves focus to textBox3, F2 clicks buttonX1, Ctrl+P clicks toolStripButton9,
            // Escape closes the form, Insert clicks toolStripButton1 and Ctrl+D clicks
            // toolStripButton3.
            if (e.KeyCode == Keys.S && e.Control)
            {
                textBox3.Focus();
            }
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                toolStripButton9.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                toolStripButton1.PerformClick();
            }
            if (e.KeyCode == Keys.D && e.Control)
            {
                toolStripButton3.PerformClick();
            }
            // Ctrl+Shift+1 deletes each moeen row under kolpk 2386 in the current fpCode that no
            // contact row and no shbody row references, then shows how many rows it deleted. The
            // contact and shbody checks are not filtered by fpCode.
            if (e.KeyCode == Keys.D1 && e.Control && e.Shift)
            {
                int c = 0;
                DataTable dtmoeen = new DataTable();
                dtmoeen = MainAction.PublicSelect("select * from moeen where kolpk = 2386 and fpCode = " + PublicVars.fpCode);
                for (int i = 0; i < dtmoeen.Rows.Count; i++)
                {
                    DataTable cdt = new DataTable();
                    cdt = MainAction.PublicSelect("select pk from contacts where kol = 2386 and moeen = " + dtmoeen.Rows[i]["pk"]);
                    if (cdt.Rows.Count < 1)
                    {
                        DataTable sh = new DataTable();
                        sh = MainAction.PublicSelect("select * from shbody where kol = 2386 and moeen = " + dtmoeen.Rows[i]["pk"]);
                        if (sh.Rows.Count < 1)
                        {
                            // A moeen row is deleted only when both checks above return no rows,
                            // and each deletion adds one to c.
                            MainAction.PublicIUD("delete from moeen where pk = " + dtmoeen.Rows[i]["pk"]);
                            c++;
                        }
                    }
                }
                MessageBox.Show(c.ToString());
            }
        }

        /// <summary>
        /// Returns true when the contact has no daryaft row in the current fpCode, and false when
        /// there is at least one.
        /// </summary>
        public static bool CheckDaryaft(long contactPK)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select customerPK from daryaft where customerPK = " + contactPK + " and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true when the contact has no pardakht row in the current fpCode, and false when
        /// there is at least one.
        /// </summary>
        public static bool CheckPardakht(long contactPK)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select pk from pardakht where customerPK = " + contactPK + " and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
            {
                return true;
            }
            return false;
        }
    }
}
