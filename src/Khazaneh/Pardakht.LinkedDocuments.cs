/*
 * Event handlers for a payment form: they open accounting documents and factors linked to the
 * payment, pick a related factor, limit back-dated entries, highlight the focused field, and work
 * with the cheque grid and an account list. Linked records are keyed by the numeric value in a
 * text box's Tag, while its Text only shows whether a link exists. comboBox1 drives two pieces of
 * shared state: relatedFactorSource, and buttonX16.Tag, which buttonX16_Click later reads as the
 * factor type. The static relatedFactorPK and relatedFactorSource are shared by every Pardakht
 * instance and are reset when the form closes. GetHesabTbl fills hesabListTbl from shbody rows
 * just before the HesabList dialog receives it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Collections;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.AdvTree;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {

        /// <summary>
        /// The Text check only decides whether a document is linked; the key passed to the viewer
        /// comes from Tag, so Tag must hold a value Convert.ToInt64 accepts whenever Text is
        /// non-empty.
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            if (naqdiHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow d = new Hesabdari.SHShow(Convert.ToInt64(naqdiHesabdariCodeTxt.Tag));
                d.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as buttonX15_Click, for the customer-side accounting document.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (asnadHesabdariCustomerCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow d = new Hesabdari.SHShow(Convert.ToInt64(asnadHesabdariCustomerCodeTxt.Tag));
                d.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern, for the accounting document stored in asnadHesabdariUSCodeTxt.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (asnadHesabdariUSCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow d = new Hesabdari.SHShow(Convert.ToInt64(asnadHesabdariUSCodeTxt.Tag));
                d.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern, for the bank accounting document.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            if (bankHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow d = new Hesabdari.SHShow(Convert.ToInt64(bankHesabdariCodeTxt.Tag));
                d.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern, for the discount accounting document.
        /// </summary>
        private void buttonX19_Click(object sender, EventArgs e)
        {
            if (takhfifHesabdariCodeTxt.Text != string.Empty)
            {
                Hesabdari.SHShow d = new Hesabdari.SHShow(Convert.ToInt64(takhfifHesabdariCodeTxt.Tag));
                d.ShowDialog();
            }
        }

        /// <summary>
        /// These fields are static, so clearing them stops the next Pardakht form from starting
        /// with this form's factor link.
        /// </summary>
        private void Pardakht_FormClosing(object sender, FormClosingEventArgs e)
        {
            Pardakht.relatedFactorPK = 0;
            Pardakht.relatedFactorSource = "";
        }

        /// <summary>
        /// When fpCode has no PrevDateUsers rows, the date stays editable without any check.
        /// Otherwise the Shamsi date is converted to Miladi and checked for the current user, and a
        /// refused date is cleared.
        /// </summary>
        private void calendar1_Leave(object sender, EventArgs e)
        {
            DataTable res = new DataTable();
            res = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (res.Rows.Count == 0)
            {
                calendar1.Enabled = true;
            }
            else if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar1.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
            {
                calendar1.ClearDate();
            }
            res.Dispose();
        }

        /// <summary>
        /// Index 0 maps to "kharid" and 1 to "bforoosh"; any other index leaves the type empty. The
        /// wide Shamsi bounds 1300/01/01–1450/01/01 apply no practical date limit. The static
        /// showPrice is set after construction but before ShowDialog.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex > -1)
            {
                string factortype = string.Empty;
                if (comboBox1.SelectedIndex == 0)
                {
                    factortype = "kharid";
                }
                if (comboBox1.SelectedIndex == 1)
                {
                    factortype = "bforoosh";
                }
                relatedFactorSource = factortype;
                ArrayList arrToCheck = new ArrayList();
                arrToCheck.Add(factortype);
                Public.FactorsListDP f = new Public.FactorsListDP(arrToCheck, "1300/01/01", "1450/01/01", "pardakht");
                Public.FactorsListDP.showPrice = false;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// buttonX16.Tag holds the factor type written by comboBox1_SelectedIndexChanged. The
        /// static dPK1 gets the same key as the constructor argument before the dialog opens.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            if (factorCodeTxt.Text != string.Empty)
            {
                Selletra.MainFormFactor m = new Selletra.MainFormFactor(Convert.ToInt64(factorCodeTxt.Tag), buttonX16.Tag.ToString());
                Selletra.MainFormFactor.dPK1 = Convert.ToInt64(factorCodeTxt.Tag);
                m.ShowDialog();
            }
        }

        /// <summary>
        /// Checks the cheque date in calendar3 against holidays when focus leaves it.
        /// </summary>
        private void calendar3_Leave(object sender, EventArgs e)
        {
            Public.Class1.DateISHoliday(calendar3.GetDate());
        }

        /// <summary>
        /// Enter moves focus to calendar3, so keyboard entry goes from the description straight to
        /// the date.
        /// </summary>
        private void chequeDescriptionTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                calendar3.Focus();
            }
        }

        private void chequeDescriptionTxt_Leave(object sender, EventArgs e)
        {
            chequeDescriptionTxt.BackColor = Color.White;
        }

        /// <summary>
        /// The field is yellow while focused and white again on Leave, marking the active input.
        /// </summary>
        private void chequeDescriptionTxt_Enter(object sender, EventArgs e)
        {
            chequeDescriptionTxt.BackColor = Color.Yellow;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                buttonX16.Tag = "kharid";
            }
            if (comboBox1.SelectedIndex == 1)
            {
                buttonX16.Tag = "bforoosh";
            }
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If combo4PK has no entry for the index, for example -1 when the selection is
                // cleared, the indexer throws after the unset has already run. The empty catch
                // then swallows it, leaving no evbera set.
                List<string[]> toUnSet = new List<string[]>();
                // The previous evbera is unset before the new one is set, so tShenavar1 holds only
                // one evbera selection. oldEvberaPK is updated between the two calls.
                toUnSet.Add(new string[] { "evbera", oldEvberaPK.ToString() });
                tShenavar1.UnSetManual(toUnSet);
                oldEvberaPK = combo4PK[comboBox4.SelectedIndex];
                List<string[]> toSet = new List<string[]>();
                toSet.Add(new string[] { "evbera", combo4PK[comboBox4.SelectedIndex].ToString() });
                tShenavar1.SetManual(toSet);
            }
            catch { }
        }

        /// <summary>
        /// Focus and then Select make nTextBox9 the active control, ready for typing.
        /// </summary>
        private void nTextBox10_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nTextBox9.Focus();
                nTextBox9.Select();
            }
        }

        private void nTextBox10_Enter(object sender, EventArgs e)
        {
            nTextBox10.BackColor = Color.Yellow;
        }

        private void nTextBox10_Leave(object sender, EventArgs e)
        {
            nTextBox10.BackColor = Color.White;
        }

        /// <summary>
        /// Shows the factor's price, formatted by money and followed by the currency unit from
        /// GetVahedPooli. The key is read from Tag, so Tag must already hold the factor key when
        /// Text changes.
        /// </summary>
        private void factorCodeTxt_TextChanged(object sender, EventArgs e)
        {
            if (factorCodeTxt.Text != String.Empty)
            {
                Public.Class1 p = new Public.Class1();
                label36.Text = Public.Class1.money(Public.Class1.GetFactorPrice(Convert.ToInt64(factorCodeTxt.Tag)).ToString()) + " " + p.GetVahedPooli();
            }
        }

        /// <summary>
        /// Both textBox8 and textBox7 must be filled (cheque number and account number, as the
        /// message says) before viewCheque runs.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (textBox8.Text == string.Empty || textBox7.Text == string.Empty)
            {
                MessageBox.Show("شماره چک یا شماره حساب وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                textBox2.Focus();
                return;
            }
            else
                viewCheque();
        }

        /// <summary>
        /// Each grid2 row adds its sarresidDate2 value and its price2 Tag, which holds the numeric
        /// price rather than the displayed text, to a two-column table. GetRasCheque computes the
        /// result against calendar1's date. An empty grid shows no message.
        /// </summary>
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            DataTable res = new DataTable();
            res.Columns.Add("date", typeof(string));
            res.Columns.Add("price", typeof(double));
            if (grid2.Rows.Count > 0)
            {
                for (int i = 0; i < grid2.Rows.Count; i++)
                {
                    DataRow ddr = res.NewRow();
                    ddr["date"] = grid2["sarresidDate2", i].Value;
                    ddr["price"] = grid2["price2", i].Tag;
                    res.Rows.Add(ddr);
                }
                MessageBox.Show("راس چکها عبارت است از " + Environment.NewLine + Public.Class1.GetRasCheque(res, calendar1.GetDate()), "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            res.Dispose();
        }

       

        /// <summary>
        /// Collects every row's pk2 key. The static chequeListPK is assigned after construction but
        /// before ShowDialog, and any exception is only reported in a message box.
        /// </summary>
        private void فرمراسچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList chequePKs = new ArrayList();
                if (grid2.Rows.Count > 0)
                {
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        chequePKs.Add(grid2["pk2", i].Value);
                    }
                    RasCheque f = new RasCheque(calendar1.GetDate());//در صفحه فرم راس چک تاریخ رابگیرد
                    RasCheque.chequeListPK = chequePKs;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Key and internal columns (pk2, state2, edited2, checkno2, lock2) are left out by a
        /// case-insensitive name check. SetColsVisible runs after the dialog closes, so the choices
        /// saved under "pardakhtchequeus" take effect right away.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            List<string> colsName = new List<string>();
            List<string> colsText = new List<string>();
            for (int i = 0; i < grid2.Columns.Count; i++)
            {
                if (grid2.Columns[i].Name.ToLower() != "pk2" && grid2.Columns[i].Name.ToLower() != "state2" && grid2.Columns[i].Name.ToLower() != "edited2" && grid2.Columns[i].Name.ToLower() != "checkno2" && grid2.Columns[i].Name.ToLower() != "lock2")
                {
                    colsName.Add(grid2.Columns[i].Name);
                    colsText.Add(grid2.Columns[i].HeaderText);
                }
            }
            Public.ColsVisible c = new Public.ColsVisible("pardakhtchequeus", colsText, colsName);
            c.ShowDialog();
            SetColsVisible();
        }

        /// <summary>
        /// A null, empty, "0" or non-numeric nTextBox5.Tag returns before hesabListTbl is cleared,
        /// so the table keeps its earlier rows. Otherwise it is rebuilt from shbody rows with type
        /// 68, bedbes 1 and the current fpCode, taking the debit column as price. A DBNull in any
        /// column would make Convert.ToInt64 throw.
        /// </summary>
        private void GetHesabTbl()
        {
            if (nTextBox5.Tag == null)
            {
                return;
            }
            else
            {
                if (nTextBox5.Tag.ToString() == string.Empty)
                {
                    return;
                }
                else
                {
                    if (nTextBox5.Tag.ToString() == "0")
                    {
                        return;
                    }
                    long sourcePK;
                    if (!long.TryParse(nTextBox5.Tag.ToString(), out sourcePK))
                    {
                        return;
                    }
                    hesabListTbl.Rows.Clear();
                    DataTable rec = new DataTable();
                    rec = Public.DBManagement.MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,bedehkar from shbody where type = 68 and sourcePK = " + sourcePK.ToString() + " and bedbes = 1 and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (rec.Rows.Count > 0)
                    {
                        for (int i = 0; i < rec.Rows.Count; i++)
                        {
                            DataRow fDr = hesabListTbl.NewRow();
                            fDr["kolPK"] = Convert.ToInt64(rec.Rows[i]["kol"]);
                            fDr["moeenPK"] = Convert.ToInt64(rec.Rows[i]["moeen"]);
                            fDr["tafsili1PK"] = Convert.ToInt64(rec.Rows[i]["tafsili1"]);
                            fDr["tafsili2PK"] = Convert.ToInt64(rec.Rows[i]["tafsili2"]);
                            fDr["tafsili3PK"] = Convert.ToInt64(rec.Rows[i]["tafsili3"]);
                            fDr["tafsili4PK"] = Convert.ToInt64(rec.Rows[i]["tafsili4"]);
                            fDr["price"] = Convert.ToInt64(rec.Rows[i]["bedehkar"]);
                            hesabListTbl.Rows.Add(fDr);
                        }
                    }
                    rec.Dispose();
                }
            }
        }

        /// <summary>
        /// Only a positive amount in nTextBox8 opens the account list, and the table is refreshed
        /// first so the dialog receives the current debit rows.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (Convert.ToDouble(nTextBox8.SimpleText) > 0)
            {
                GetHesabTbl();
                Public.HesabList f = new Public.HesabList("pardakht", Convert.ToDouble(nTextBox8.SimpleText), hesabListTbl, false);
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base Form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
