/*
 * Sets up the factor form when it loads and fills product unit cells in its grid. MainForm_Load
 * reads the form's factorType and runs in order: it sets toolbar buttons from the lock state and
 * the customization setting, then runs the access checks, closing and returning on any failure.
 * After that it shows buttons for the type, colours groupPanel1 from settingSelleTra, and builds
 * the header query that combo2_Refresh loads into comboBox2. GetUnit and GetUnitWithRow run the
 * same product-to-unit lookup, one for the row of the current cell and one for a given row index,
 * and both hide every exception.
 */
using Public;
using Public.DBManagement;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Customization.CylaNo {
    public partial class MainFormFactor : Form {
        /// <summary>
        /// Close() does not end this method, so each failed page-access or price-access check
        /// returns at once after closing.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e) {
            tabControl1.SelectedTab = tabItem1;
            // With no lock both buttons are shown. With a lock they are hidden only when
            // DetermineLockLevel(2) returns false; otherwise their visibility is left as it
            // already was.
            if (PublicVars.hasLock == false) {
                toolStripButton29.Visible = true;
                toolStripButton30.Visible = true;
            } else {
                if (Class1.DetermineLockLevel(2) == false) {
                    toolStripButton29.Visible = false;
                    toolStripButton30.Visible = false;
                }
            }

            DataTable tblSetting = new DataTable();
            // fpCode is joined into the SQL text. Only Rows[0] is read, and an empty result
            // changes nothing, so a5PortrateSelneRelBtn keeps whatever visibility it already had.
            tblSetting = MainAction.PublicSelect("select customization,customizationName from settingPublic1 where fpCode = " + PublicVars.fpCode.ToString());
            if (tblSetting.Rows.Count < 1) {
            } else {
                // Both conditions must hold. The name is lower-cased, so "SelneRel" and "selnerel"
                // match, but customization must be exactly "1".
                if (tblSetting.Rows[0]["customization"].ToString() == "1" && tblSetting.Rows[0]["customizationName"].ToString().ToLower() == "selnerel") {
                    a5PortrateSelneRelBtn.Visible = true;
                }
            }

            // Each checked type maps to its own access key. "foroosh", "kharid", "bkharid" and
            // "bforoosh" are compared exactly, but "bkhadamatcarfix" is lower-cased first. A
            // mixed-case value such as "BKhadamatCarfix" is therefore checked here, yet it matches
            // none of the exact title and query branches further down. "pamani", "damani" and
            // "pishfactorforoosh" get no access check in this method.
            if (factorType == "foroosh") {

                if (Class1.HasAccess("MainFormforoosh") == true) {

                } else {
                    // userCanSubmitFactor is cleared before Close(), so the flag is already false
                    // while the close runs. The return that follows keeps the rest of the load
                    // from running on a closing form.
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
            }
            if (factorType.ToLower() == "bkhadamatcarfix") {
                if (Class1.HasAccess("MainFormBkhadamatCylenia") == true) {
                } else {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
            }

            if (factorType == "kharid") {
                if (Class1.HasAccess("MainFormkharid") == true) {
                } else {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
            }


            if (factorType == "bkharid") {
                if (Class1.HasAccess("MainFormbkharid") == true) {
                } else {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
            }

            if (factorType == "bforoosh") {
                if (Class1.HasAccess("MainFormbforoosh") == true) {
                } else {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }
            }

            // Example for "kharid": toolStripButton23, residBtn and darkhastKharidBtn become
            // visible, but depoOutBtn and havalehBtn do not. For "foroosh", depoOutBtn,
            // toolStripButton23 and havalehBtn are shown.
            if (factorType == "foroosh" || factorType == "bkharid")
                depoOutBtn.Visible = true;

            if (factorType == "foroosh" || factorType == "kharid" || factorType == "bforoosh")
                toolStripButton23.Visible = true;

            if (factorType == "foroosh")
                havalehBtn.Visible = true;

            if (factorType == "kharid" || factorType == "bforoosh") {
                residBtn.Visible = true;
                darkhastKharidBtn.Visible = true;
            }
            // This check comes after the page check, so "kharid" and "bforoosh" must pass both to
            // stay open. It passes the user key as a 64-bit integer together with the current
            // fpCode.
            if (factorType == "kharid" || factorType == "bforoosh") {
                DataTable tmpTbl = new DataTable();
                if (Public.Class1.KharidPriceAccess(Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode) == false) {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه مشاهده فاکتورهای خرید و برگشت از فروش را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();
                    return;
                }
            }


            DataTable tblFSetting = new DataTable();
            // The colour branches below read Rows[0] without a count check, so a
            // settingSelleTra row for this fpCode must exist whenever one of those factor
            // types is used.
            tblFSetting = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + PublicVars.fpCode.ToString());

            //تایپ فاکتور - فروش
            if (factorType == "foroosh") {
                // The fcolor column only acts as a switch: any non-empty text turns on the colour,
                // and its content is never read. The colour itself comes from the four separate
                // fA, fR, fG and fB columns. Color.FromArgb needs each of them in 0 to 255, and a
                // DBNull or out-of-range value throws here. For example, fA=255, fR=200, fG=230,
                // fB=255 gives an opaque light colour that shades toward the white BackColor2.
                if (tblFSetting.Rows[0]["fcolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["fA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["fR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["fG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["fB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - خرید
            if (factorType == "kharid") {
                // Same pattern as the sale colour, using the k-prefixed columns.
                if (tblFSetting.Rows[0]["kcolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["kA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["kR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["kG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["kB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - برگشت از خرید
            if (factorType == "bkharid") {
                if (tblFSetting.Rows[0]["bkcolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["bkA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bkR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bkG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bkB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - برگشت از فروش
            if (factorType == "bforoosh") {
                if (tblFSetting.Rows[0]["bfcolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["bfA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bfR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bfG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["bfB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - پرداخت امانی
            if (factorType == "pamani") {
                if (tblFSetting.Rows[0]["pacolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["paA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["paR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["paG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["paB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - دریافت امانی
            if (factorType == "damani") {
                // "bkhadamatcarfix" has no colour branch, so for that type groupPanel1 keeps its
                // designer colours.
                if (tblFSetting.Rows[0]["dacolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["daA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["daR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["daG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["daB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }
            //تایپ فاکتور - پیش فاکتور فروش
            if (factorType == "pishfactorforoosh") {
                if (tblFSetting.Rows[0]["pishfcolor"].ToString() != String.Empty) {
                    groupPanel1.Style.BackColor = Color.FromArgb(System.Convert.ToInt16(tblFSetting.Rows[0]["pishfA"]), System.Convert.ToInt16(tblFSetting.Rows[0]["pishfR"]), System.Convert.ToInt16(tblFSetting.Rows[0]["pishfG"]), System.Convert.ToInt16(tblFSetting.Rows[0]["pishfB"]));
                    groupPanel1.Style.BackColor2 = Color.White;
                }
            }



            // Each branch below sets the window title and a query that lists this fpCode's headers
            // of one type. The query joins each header to Contacts, so a header whose customerPK
            // has no Contacts row does not appear. Headers come highest code first. If factorType
            // matches no branch, sqlstr stays empty and that empty string goes to combo2_Refresh.
            grid1.ContextMenuStrip = contextMenuStrip1;
            string sqlstr = string.Empty;
            if (factorType == "foroosh") {
                this.Text = "فاکتور فروش";
                sqlstr = "SELECT FactorHeader.code ,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'foroosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                // toolStripButton12 is hidden for the five sale, purchase and return types. It is
                // left unchanged for "pamani", "damani" and "pishfactorforoosh".
                toolStripButton12.Visible = false;

            }
            if (factorType == "kharid") {
                this.Text = "فاکتور خرید";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'kharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                toolStripButton12.Visible = false;
            }
            if (factorType == "bkhadamatcarfix") {
                this.Text = "فاکتور برگشت خدمات";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                toolStripButton12.Visible = false;
            }
            if (factorType == "bforoosh") {
                this.Text = "فاکتور برگشت از فروش";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                toolStripButton12.Visible = false;
            }
            if (factorType == "bkharid") {
                this.Text = "فاکتور برگشت از خرید";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'bkharid') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
                toolStripButton12.Visible = false;
            }
            if (factorType == "pamani") {
                // The two deposit types hide comboBox3, nTextBox2 and their labels. comboBox3 is
                // still given index 0 below, so its selection logic runs even while it is hidden.
                comboBox3.Visible = false;
                nTextBox2.Visible = false;
                label7.Visible = false;
                label8.Visible = false;

                this.Text = "پرداخت کالای امانی";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pamani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            if (factorType == "damani") {
                comboBox3.Visible = false;
                nTextBox2.Visible = false;
                label7.Visible = false;
                label8.Visible = false;

                this.Text = "دریافت کالای امانی";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'damani') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            if (factorType == "pishfactorforoosh") {
                this.Text = "پیش فاکتور فروش";
                sqlstr = "SELECT FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " + PublicVars.fpCode.ToString() + ") AND (FactorHeader.factorType = 'pishfactorforoosh') ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            // comboBox2 must be filled before its first item can be selected below.
            combo2_Refresh(sqlstr);
            // Unlike comboBox2, this assignment has no count check, so comboBox3 must already hold
            // at least one item or it throws.
            comboBox3.SelectedIndex = 0;
            if (comboBox2.Items.Count > 0) {
                // Setting SelectedIndex raises the selection-changed event. Any exception from its
                // handlers is swallowed here, so the load still goes on.
                try {

                    comboBox2.SelectedIndex = 0;
                } catch { }
            }

            // When dPK is zero or negative, the click handler of toolStripButton1 runs through
            // PerformClick. When dPK is positive, nothing runs here.
            if (dPK > 0) {
            } else {
                toolStripButton1.PerformClick();
            }
            tblFSetting.Dispose();
        }

        /// <summary>
        /// Fills the unit cells of the row holding the current cell from the product code kept in
        /// that row's product Tag. The unit shown is the littleUnit of the product's scale, looked
        /// up within the current fpCode. An empty Tag leaves the row untouched. A non-numeric Tag,
        /// no current cell or no matching product throws, and the exception is ignored, so the unit
        /// cells are left empty.
        /// </summary>
        private void GetUnit() {
            try {
                DataTable tmpTbl = new DataTable();
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null) {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != string.Empty) {
                        // The unit cells are cleared before the lookup. If the query then fails or
                        // finds no rows, the throw leaves them empty instead of still showing the
                        // previous product's unit.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = "";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = null;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = null;
                        // Convert.ToInt64 throws on a non-numeric Tag, and the catch below hides
                        // it. At that point the cells have already been cleared.
                        long productCode = Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString());
                        // The join goes from products to productsScale through products.scale,
                        // then to productsUnits through littleUnit. The products table is filtered
                        // by both code and fpCode. If several products match, only the first row
                        // is used.
                        tmpTbl = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + productCode.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = tmpTbl.Rows[0]["unitName"].ToString();
                        // The unit cell's Tag gets the productsUnits key as a string, while its
                        // Value gets the unit name.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = tmpTbl.Rows[0]["unitCode"].ToString();
                        // "PK" resolves to the pk column because DataTable column lookup ignores
                        // case, and the only such column is productsScale.pk. So vahedPK holds the
                        // scale key, not the unit key. For example, a scale with pk 7 whose
                        // littleUnit is 3 gives vahedPK "7" and unit Tag "3".
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = tmpTbl.Rows[0]["PK"].ToString();
                    }
                }
                tmpTbl.Dispose();
            } catch { }
        }

        /// <summary>
        /// Does the same lookup as GetUnit for an explicit row index rather than the current cell's
        /// row. A row index outside the grid throws before anything is cleared, and the catch hides
        /// it, leaving the grid unchanged.
        /// </summary>
        private void GetUnitWithRow(int row) {
            try {
                DataTable tmpTbl = new DataTable();
                if (grid1.Rows[row].Cells["product"].Tag != null) {
                    // As in GetUnit, a null or empty product Tag skips the row entirely, so
                    // existing unit values on that row stay as they are.
                    if (grid1.Rows[row].Cells["product"].Tag.ToString() != string.Empty) {
                        // The cells are cleared before the query, so a failed lookup leaves this
                        // row's unit, unit Tag and vahedPK empty rather than stale.
                        grid1.Rows[row].Cells["unit"].Value = "";
                        grid1.Rows[row].Cells["unit"].Tag = null;
                        grid1.Rows[row].Cells["vahedPK"].Value = null;
                        long productCode = Convert.ToInt64(grid1.Rows[row].Cells["product"].Tag.ToString());
                        tmpTbl = MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " + productCode.ToString() + " and products.fpCode = " + Public.PublicVars.fpCode.ToString());
                        grid1.Rows[row].Cells["unit"].Value = tmpTbl.Rows[0]["unitName"].ToString();
                        grid1.Rows[row].Cells["unit"].Tag = tmpTbl.Rows[0]["unitCode"].ToString();
                        // vahedPK receives productsScale.pk through the case-insensitive "PK"
                        // lookup, and the unit Tag receives the productsUnits key.
                        grid1.Rows[row].Cells["vahedPK"].Value = tmpTbl.Rows[0]["PK"].ToString();
                    }
                }
                tmpTbl.Dispose();
            } catch { }
        }
    }
}
