/*
 * Loads a saved receipt record from the `daryaft` table into the form, looking it up by the code
 * typed in nTextBox5 within the current PublicVars.fpCode. Pressing Enter in nTextBox5 checks that
 * the code exists, switches `status` to "edit" and calls GetInfo. GetInfo fills the header fields,
 * the linked accounting headers, the related invoice, the cheque grid (grid1) and the bank grid
 * (grid2), and the customer, then enables or disables the save buttons by date permission.
 * CodeLiteral builds the code part of both lookup queries. SetShenavarElements rebuilds the
 * tShenavar1 marks from textBox5.Tag, grid2's bank tags and comboBox3, so it reflects whatever
 * GetInfo or the user last put there.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using Public;
using Public.DBManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Khazaneh
{
    public partial class Daryaft : Form
    {
        /// <summary>
        /// Fills every field of the form from one receipt row and its dependent tables, using the
        /// record's pk as the key for all follow-up queries.
        /// </summary>
        private void GetInfo()
        {
            Public.Class1 class1 = new Public.Class1();
            Form_Clear();
            DataTable daryaftRow = new DataTable();
            // CodeLiteral turns a blank or non-numeric code into NULL, so the query finds no row
            // and the method takes the early return below.
            daryaftRow = MainAction.PublicSelect("select * from daryaft where code = " + CodeLiteral(nTextBox5.SimpleText) + " and fpCode = " + PublicVars.fpCode);
            // On a miss it returns before any field is filled and before daryaftPK changes, so
            // daryaftPK still holds the previously loaded record.
            if (daryaftRow.Rows.Count < 1)
            {
                daryaftRow.Dispose();
                bank.Dispose();
                return;
            }
            imageTbl = Public.Class1.GetImage(Convert.ToInt64(daryaftRow.Rows[0]["pk"]), "daryaft", PublicVars.fpCode);
            deletedCheques.Clear();
            // The pk is kept as a string in nTextBox5.Tag and as a long in daryaftPK; the cheque
            // and bank queries further down use daryaftPK.
            nTextBox5.Tag = daryaftRow.Rows[0]["pk"].ToString();
            nTextBox7.Tag = daryaftRow.Rows[0]["takhfifPrice"].ToString();
            nTextBox7.Text = daryaftRow.Rows[0]["takhfifPrice"].ToString();
            // Selections are cleared first, so a record whose shenavar is empty or "0" ends with
            // nothing selected.
            tShenavar1.UnSelectItems();
            if (daryaftRow.Rows[0]["shenavar"].ToString() != string.Empty && daryaftRow.Rows[0]["shenavar"].ToString() != "0")
            {
                tShenavar1.SetData(Public.Class1.MakeStringToShenavar(daryaftRow.Rows[0]["shenavar"].ToString()));
            }
            daryaftPK = Convert.ToInt64(daryaftRow.Rows[0]["pk"]);
            // Only the first ten characters (the date part) go to the calendar, and the time is
            // kept in calendar1.Tag. A stored date shorter than ten characters throws here, and
            // when called from nTextBox5_KeyDown that error is shown in a message box.
            calendar1.SetDate(daryaftRow.Rows[0]["date"].ToString().Substring(0, 10));
            calendar1.Tag = daryaftRow.Rows[0]["time"].ToString();
            nTextBox1.Text = daryaftRow.Rows[0]["naqd"].ToString();
            textBox1.Text = daryaftRow.Rows[0]["naqdDescription"].ToString();
            DataTable evberaRow = new DataTable();
            evberaRow = MainAction.PublicSelect("select * from evbera where pk = " + daryaftRow.Rows[0]["evberaPK"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
            // Only the name is shown. When no evbera row matches, comboBox3 keeps its current
            // text.
            if (evberaRow.Rows.Count > 0)
            {
                comboBox3.Text = evberaRow.Rows[0]["name"].ToString();
            }
            // This bankPrice value is later replaced by the sum of the daryaftBank rows.
            nTextBox3.Text = daryaftRow.Rows[0]["bankPrice"].ToString();
            DataTable bankRow = new DataTable();
            bankRow = MainAction.PublicSelect("select * from bank1  where pk = " + daryaftRow.Rows[0]["bankbank"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
            if (bankRow.Rows.Count > 0)
            {
                comboBox2.Text = bankRow.Rows[0]["name"].ToString();
            }
            DataTable relatedDoc = new DataTable();
            // Four lookups find accounting headers whose body lines point back to this record
            // through sourcepk, one each for header types 24, 2, 25 and 43. Each fills one code
            // box with the header pk in Tag and its code in Text, using only the first match. When
            // there is no match, Tag is 0 and Text is empty.
            relatedDoc = MainAction.PublicSelect("select shheader.code,shheader.pk from shheader inner join shbody on shheader.pk= shbody.headerPK where shbody.sourcepk = " + daryaftRow.Rows[0]["pk"]?.ToString() + " and (shheader.type = 24) and shheader.fpcode = " + PublicVars.fpCode);
            if (relatedDoc.Rows.Count > 0)
            {
                naqdiHesabdariCodeTxt.Tag = relatedDoc.Rows[0]["pk"].ToString();
                naqdiHesabdariCodeTxt.Text = relatedDoc.Rows[0]["code"].ToString();
            }
            else
            {
                naqdiHesabdariCodeTxt.Tag = 0;
                naqdiHesabdariCodeTxt.Text = "";
            }
            relatedDoc = MainAction.PublicSelect("select shheader.code,shheader.pk from shheader inner join shbody on shheader.pk= shbody.headerPK where shbody.sourcepk = " + daryaftRow.Rows[0]["pk"]?.ToString() + " and (shheader.type = 2) and shheader.fpcode = " + PublicVars.fpCode);
            if (relatedDoc.Rows.Count > 0)
            {
                asnadHesabdariCodeTxt.Tag = relatedDoc.Rows[0]["pk"].ToString();
                asnadHesabdariCodeTxt.Text = relatedDoc.Rows[0]["code"].ToString();
            }
            else
            {
                asnadHesabdariCodeTxt.Tag = 0;
                asnadHesabdariCodeTxt.Text = "";
            }
            relatedDoc = MainAction.PublicSelect("select shheader.code,shheader.pk from shheader inner join shbody on shheader.pk= shbody.headerPK where shbody.sourcepk = " + daryaftRow.Rows[0]["pk"]?.ToString() + " and (shheader.type = 25) and shheader.fpcode = " + PublicVars.fpCode);
            if (relatedDoc.Rows.Count > 0)
            {
                bankHesabdariCodeTxt.Tag = relatedDoc.Rows[0]["pk"].ToString();
                bankHesabdariCodeTxt.Text = relatedDoc.Rows[0]["code"].ToString();
            }
            else
            {
                bankHesabdariCodeTxt.Tag = 0;
                bankHesabdariCodeTxt.Text = "";
            }
            relatedDoc = MainAction.PublicSelect("select shheader.code,shheader.pk from shheader inner join shbody on shheader.pk= shbody.headerPK where shbody.sourcepk = " + daryaftRow.Rows[0]["pk"]?.ToString() + " and (shheader.type = 43) and shheader.fpcode = " + PublicVars.fpCode);
            if (relatedDoc.Rows.Count > 0)
            {
                takhfifHesabdariCodeTxt.Tag = relatedDoc.Rows[0]["pk"].ToString();
                takhfifHesabdariCodeTxt.Text = relatedDoc.Rows[0]["code"].ToString();
            }
            else
            {
                takhfifHesabdariCodeTxt.Tag = 0;
                takhfifHesabdariCodeTxt.Text = "";
            }
            // Only these four sources count as a related invoice. foroosh, cylenia and evbera
            // select the first invoice kind and bkharid selects the second. Index -1 means no
            // related invoice.
            relatedDoc = MainAction.PublicSelect("select relatedFactorSource,relatedFactorPK,factorHeader.factorType,factorHeader.pk,factorHeader.code from daryaft inner join factorHeader on factorHeader.pk= daryaft.relatedFactorPK where daryaft.pk = " + daryaftRow.Rows[0]["pk"]?.ToString() + " and (daryaft.relatedFactorSource = 'foroosh' or daryaft.relatedFactorSource = 'cylenia' or daryaft.relatedFactorSource = 'bkharid' or daryaft.relatedFactorSource = 'evbera') and daryaft.fpcode = " + PublicVars.fpCode);
            if (relatedDoc.Rows.Count > 0)
            {
                factorCodeTxt.Tag = relatedDoc.Rows[0]["pk"].ToString();
                factorCodeTxt.Text = relatedDoc.Rows[0]["code"].ToString();
                // buttonX16.Tag receives the invoice's factorType alongside the invoice code.
                buttonX16.Tag = relatedDoc.Rows[0]["factorType"].ToString();
                if (relatedDoc.Rows[0]["relatedFactorSource"].ToString() == "foroosh" || relatedDoc.Rows[0]["relatedFactorSource"].ToString() == "cylenia" || relatedDoc.Rows[0]["relatedFactorSource"].ToString() == "evbera")
                {
                    comboBox4.SelectedIndex = 0;
                }
                else
                {
                    comboBox4.SelectedIndex = 1;
                }
            }
            else
            {
                factorCodeTxt.Tag = 0;
                factorCodeTxt.Text = "";
                comboBox4.SelectedIndex = -1;
            }
            GetHesabTbl();
            DataTable cheques = new DataTable();
            cheques = MainAction.PublicSelect("select * from daryaftcheque inner join cheque on cheque.pk = daryaftcheque.chequePK where daryaftPK = " + daryaftPK + " and daryaftcheque.fpCode = " + PublicVars.fpCode);
            double chequeTotal = 0.0;
            if (cheques.Rows.Count > 0)
            {
                // grid1 is cleared only when the record has at least one cheque.
                grid1.Rows.Clear();
                // Adds all rows at once as empty rows, which the loop then fills by index i.
                grid1.Rows.Add(cheques.Rows.Count);
                for (int i = 0; i < cheques.Rows.Count; i++)
                {
                    grid1["checkNo", i].Value = cheques.Rows[i]["number"].ToString();
                    grid1["hesabNo", i].Value = cheques.Rows[i]["hesab"].ToString();
                    grid1["sarresidDate", i].Value = cheques.Rows[i]["sarresidDate"].ToString();
                    DataTable chequeBank = new DataTable();
                    // Runs one extra query per cheque to get the bank2 name. When there is no
                    // match, the cell gets an empty string.
                    chequeBank = MainAction.PublicSelect("select name from bank2 where pk = " + cheques.Rows[i]["bank"]?.ToString() + " and fpcode = " + PublicVars.fpCode);
                    grid1["bank1", i].Value = chequeBank.Rows.Count > 0 ? chequeBank.Rows[0]["name"] : string.Empty;
                    grid1["shobe", i].Value = cheques.Rows[i]["shobe"].ToString();
                    grid1["poshtNo", i].Value = cheques.Rows[i]["poshtNo"].ToString();
                    grid1["chequeDescription", i].Value = cheques.Rows[i]["description"].ToString();
                    // The raw price is kept in Tag and the formatted text in Value, and the total
                    // sums the raw values. With cheques of 1500000 and 2500000, chequeTotal is
                    // 4000000, nTextBox2.Tag holds 4000000 and its text shows that amount
                    // formatted by money.
                    grid1["price", i].Tag = cheques.Rows[i]["price"].ToString();
                    grid1["price", i].Value = Public.Class1.money(cheques.Rows[i]["price"].ToString());
                    grid1["pk", i].Value = cheques.Rows[i]["chequepk"].ToString();
                    grid1["state", i].Value = cheques.Rows[i]["state"].ToString();
                    // Every loaded row starts with edited set to "0".
                    grid1["edited", i].Value = "0";
                    chequeTotal += Convert.ToDouble(cheques.Rows[i]["price"]);
                    chequeBank.Dispose();
                }
                // nTextBox2 is only set when the record has cheques.
                nTextBox2.Tag = chequeTotal;
                nTextBox2.Text = Public.Class1.money(chequeTotal.ToString());
            }
            DataTable daryaftBanks = new DataTable();
            daryaftBanks = MainAction.PublicSelect("select * from daryaftBank inner join bank1 on bank1.pk = daryaftBank.bankPK where daryaftPK = " + daryaftPK + " and daryaftBank.fpCode = " + PublicVars.fpCode);
            double bankTotal = 0.0;
            if (daryaftBanks.Rows.Count > 0)
            {
                // Unlike grid1, grid2 is not cleared here, so these rows are appended after any
                // rows already present.
                grid2.Rows.Add(daryaftBanks.Rows.Count);
                for (int j = 0; j < daryaftBanks.Rows.Count; j++)
                {
                    // The bank pk goes in the cell Tag, which SetShenavarElements reads later.
                    grid2["bank2", j].Tag = daryaftBanks.Rows[j]["bankPK"];
                    grid2["bank2", j].Value = daryaftBanks.Rows[j]["name"];
                    grid2["price2", j].Tag = daryaftBanks.Rows[j]["price"];
                    grid2["price2", j].Value = Public.Class1.money(daryaftBanks.Rows[j]["price"].ToString());
                    bankTotal += Convert.ToDouble(daryaftBanks.Rows[j]["price"]);
                }
            }
            // The unformatted sum of the bank rows replaces the bankPrice shown earlier. It is 0
            // when the record has no bank rows.
            nTextBox3.Text = bankTotal.ToString();
            // The customer pk in textBox5.Tag is what SetShenavarElements adds under "ashkhas".
            textBox5.Tag = daryaftRow.Rows[0]["customerPK"];
            // A failure in the name lookup, such as a non-numeric customerPK, is shown in a
            // message box and loading continues.
            try
            {
                textBox5.Text = class1.GetCustomerName(Convert.ToInt64(daryaftRow.Rows[0]["customerPK"]), PublicVars.publicConString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Both buttons are enabled by default, and the check below can only disable them.
            buttonX1.Enabled = true;
            toolStripButton3.Enabled = true;
            try
            {
                DataTable prevDateUsers = new DataTable();
                prevDateUsers = MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + PublicVars.fpCode);
                // An empty PrevDateUsers table for this fpCode means no restriction. Otherwise the
                // current user must be allowed to modify the record's date, which is converted
                // from Shamsi to Miladi before the check.
                if (prevDateUsers.Rows.Count == 0)
                {
                    buttonX1.Enabled = true;
                    toolStripButton3.Enabled = true;
                }
                else if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(PublicVars.userPK)))
                {
                    buttonX1.Enabled = false;
                    toolStripButton3.Enabled = false;
                }
                prevDateUsers.Dispose();
            }
            catch
            {
            }
            evberaRow.Dispose();
            relatedDoc.Dispose();
            cheques.Dispose();
            daryaftBanks.Dispose();
            daryaftRow.Dispose();
            bank.Dispose();
        }

        /// <summary>
        /// Handles Enter, F5 and Insert in the code box, and shows any exception in a message box.
        /// </summary>
        private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DataTable dataTable = new DataTable();
                    dataTable = MainAction.PublicSelect("select * from daryaft where code= " + CodeLiteral(nTextBox5.SimpleText) + " and fpCode= " + PublicVars.fpCode);
                    // A missing code shows a warning only when not in "new" mode. In "new" mode an
                    // unused code passes silently so it can be entered as a new receipt.
                    if (dataTable.Rows.Count < 1 && status != "new")
                    {
                        MessageBox.Show("این سند قبلا ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        nTextBox5.Text = string.Empty;
                        nTextBox5.Focus();
                    }
                    else if (dataTable.Rows.Count > 0)
                    {
                        // deletedCheques is cleared here and again inside GetInfo once the record
                        // is found.
                        deletedCheques.Clear();
                        status = "edit";
                        // GetInfo repeats the same code query itself, so this table only decides
                        // which branch runs.
                        GetInfo();
                    }
                    // This runs on every Enter, including after the warning, so focus always ends
                    // on calendar1.
                    calendar1.Focus();
                }
                // F5 and Insert only forward to the click handlers of buttonX4 and buttonX2.
                if (e.KeyCode == Keys.F5)
                {
                    buttonX4.PerformClick();
                }
                if (e.KeyCode == Keys.Insert)
                {
                    buttonX2.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Produces the code value for the SQL text. Trimmed input that parses as a 64-bit integer
        /// with the invariant culture comes back as plain digits, so " 0042" becomes "42" and "-5"
        /// stays "-5".
        /// </summary>
        private static string CodeLiteral(string text)
        {
            long value;
            if (long.TryParse(text?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            // Null, blank, non-numeric or out-of-range input such as "12a" yields the literal
            // NULL. In SQL, `code = NULL` matches no row.
            return "NULL";
        }

        /// <summary>
        /// Rebuilds the automatic tShenavar1 marks from the customer, the bank rows and the cash
        /// evbera currently on the form.
        /// </summary>
        private void SetShenavarElements()
        {
            Public.Class1 class1 = new Public.Class1();
            // The ashkhas, bank and evbera groups are cleared first, so entries removed from the
            // form do not stay marked after SetManual.
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.ashkhas);
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.bank);
            tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.evbera);
            List<string[]> list = new List<string[]>();
            // When textBox5 has text, its Tag must be non-null or ToString throws.
            if (textBox5.Text != string.Empty)
            {
                string[] item = new string[2]
                {
                    "ashkhas",
                    textBox5.Tag.ToString()
                };
                list.Add(item);
            }
            if (grid2.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in (IEnumerable)grid2.Rows)
                {
                    // Rows with a null, empty or "0" bank Tag are skipped. A bank that appears on
                    // two rows is added twice.
                    if (row.Cells["bank2"].Tag != null && row.Cells["bank2"].Tag.ToString() != string.Empty && row.Cells["bank2"].Tag.ToString() != "0")
                    {
                        string[] item = new string[2]
                        {
                            "bank",
                            row.Cells["bank2"].Tag.ToString()
                        };
                        list.Add(item);
                    }
                }
            }
            if (Convert.ToDouble(nTextBox1.SimpleText) > 0.0 && comboBox3.SelectedIndex != -1)
            {
                string[] item = new string[2]
                {
                    "evbera",
                    combo3PK[comboBox3.SelectedIndex].ToString()
                };
                list.Add(item);
            }
            // Each entry pairs a group name with a pk string, for example ["ashkhas","17"] and
            // ["bank","3"].
            tShenavar1.SetManual(list);
        }
    }
}
