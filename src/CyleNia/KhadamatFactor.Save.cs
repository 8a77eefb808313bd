/*
 * Saves the repair shop's parts-and-services invoice shown on the form when the save toolbar
 * button is clicked. It first checks the date, the customer, the rows and the user's permissions.
 * When status is "new", it inserts a header, then reads the header's pk back by code, then writes
 * body rows from grid1 (parts) and grid2 (services) and the link rows under that pk. When status
 * is "edit", it updates the existing header and the grid rows marked as edited. Both paths then
 * delete and repost the invoice's accounting documents and may offer an SMS. New invoices finish
 * in the receivables dialog.
 */
using Public.DBManagement;
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Linq;

namespace CyleNia
{
    public partial class KhadamatFactor : Form 
    {

        /// <summary>
        /// Checks that a value reads as a finite number and returns its text, for splicing into SQL
        /// as a numeric literal. Parsing uses the invariant culture with NumberStyles.Float, which
        /// allows a sign, a '.' decimal point, an exponent and surrounding white space, but no
        /// thousands separator. So "12.5" and "-3" come back as given, while "1,5", "abc", "NaN",
        /// "Infinity", an empty string and null all throw FormatException.
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Convert.ToString maps a null object to an empty string. A missing cell value or Tag
            // therefore reaches the parse test as "" and is rejected there with a FormatException,
            // not with a NullReferenceException.
            string text = Convert.ToString(value);
            double number;
            // TryParse accepts the invariant culture's "NaN" and "Infinity" symbols as valid
            // numbers, so those two cases need their own tests after the parse succeeds.
            if (!double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number) || double.IsNaN(number) || double.IsInfinity(number))
            {
                // The exception message is the offending text itself. Every caller sits inside the
                // handler's inner try, so the text appears in that block's message box, and the
                // statement being built is never sent.
                throw new FormatException(text);
            }
            // The original text is returned, not number.ToString(). An accepted value such as
            // "1e3" or " 7 " therefore enters the SQL exactly as it was typed, including its
            // exponent or white space.
            return text;
        }

        /// <summary>
        /// Doubles every single quote, so the value can sit inside a '...' SQL string literal
        /// written by the caller. For example, it's becomes it''s. Null becomes an empty string
        /// through Convert.ToString. The surrounding quotes are not added here; each caller writes
        /// them.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Click handler for the save button. The outer try has an empty catch, so an exception in
        /// the early checks (the PrevDateUsers lookup, the date-right test, the 100-header count)
        /// ends the click with no message. Exceptions inside the inner try are shown with their
        /// message instead. Most early exits return before the residHavalehDate reset and the
        /// toolStripButton1 click at the end; an empty date and a finished save both reach them.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // action is used only for the two PublicSelectThread reads of the SMS setting.
                // Every other query here uses the static MainAction.PublicSelect or PublicIUD.
                Public.DBManagement.MainAction action = new MainAction();
                // cls provides GetSanadLock for the edit branch and the worker SMS after a new
                // save.
                Public.Class1 cls = new Public.Class1();
                DataTable calFPDt = new DataTable();
                // Reads the PrevDateUsers rows for the current fiscal period. No rows means the
                // date picker is simply enabled. Otherwise the chosen date is tested against the
                // user's right to use earlier dates.
                calFPDt = Public.DBManagement.MainAction.PublicSelect("select * from PrevDateUsers where fpCode = " + Public.PublicVars.fpCode.ToString());
                if (calFPDt.Rows.Count == 0)
                {
                    calendar2.Enabled = true;
                }
                else
                {
                    // The picker holds a Shamsi date, which is converted to Miladi before the
                    // permission test together with the user's pk. When the user may not use that
                    // date, the picker is cleared before the date checks that follow.
                    if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(this.calendar2.GetDate()), Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        this.calendar2.ClearDate();
                    }
                }
                // Without the hasLock flag, saving stops once the fiscal period holds 100 or more
                // headers of this factorType. A count of 99 lets the save go on; a count of 100
                // opens ExamVersion and returns.
                if (!Public.PublicVars.hasLock)
                {
                    DataTable dtHamet = new DataTable();
                    // count(pk) without a group by always yields exactly one row, so the
                    // Rows.Count test passes whenever the query runs. The decision rests on the co
                    // value.
                    dtHamet = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from factorHeader where factorType = '" + this.factorType + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtHamet.Rows.Count >= 1)
                    {
                        if (Convert.ToInt64(dtHamet.Rows[0]["co"]) >= 100)
                        {
                            Public.ExamVersion exam = new Public.ExamVersion();
                            // ShowDialog blocks until ExamVersion closes, and then the handler
                            // returns with the form unchanged.
                            exam.ShowDialog();
                            return;
                        }
                    }
                }

                try
                {
                    // goNew and goEdit are form fields set from these two permission checks and
                    // read later as gates in the new and edit branches. Those branches also call
                    // HasAccessIUD again themselves, so each save needs both the direct check and
                    // the stored flag.
                    if (Public.Class1.HasAccessIUD("khadamatfactornew"))
                    {
                        goNew = true;
                    }
                    else
                    {
                        goNew = false;
                    }
                    if (Public.Class1.HasAccessIUD("khadamatfactoredit"))
                    {
                        goEdit = true;
                    }
                    else
                    {
                        goEdit = false;
                    }
                    // A new invoice whose code already exists in this period and type gets the
                    // number from maxNumberFactor in the code box before anything is written. The
                    // later duplicate check and the pk lookup both read that box again.
                    if (this.status == "new")
                    {
                        DataTable a = new DataTable();
                        // SqlNumber throws for a code box that is empty or not numeric. The save
                        // then ends with the code text shown as the error.
                        a = Public.DBManagement.MainAction.PublicSelect("select code from factorHeader where code = " + SqlNumber(this.nTextBox5.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorType = '" + this.factorType + "'");
                        if (a.Rows.Count >= 1)
                        {
                            nTextBox5.Text = Public.Class1.maxNumberFactor(this.factorType, Public.PublicVars.fpCode).ToString();
                        }
                    }
                    // The inner test repeats the outer condition. Reassigning CurrentCell to
                    // column name3 on the current row makes the DataGridView end any cell edit in
                    // progress, so the tik3 ticks read later are the committed values.
                    if (grid3.Rows.Count > 0)
                    {
                        if (grid3.Rows.Count > 0)
                        {
                            grid3.CurrentCell = grid3["name3", grid3.CurrentCell.RowIndex];
                        }
                    }

                    // A customer is required because combo1PK is indexed by SelectedIndex later;
                    // an index of -1 would throw there. The list is dropped down to help the user
                    // pick one.
                    if (comboBox1.SelectedIndex == -1)
                    {
                        MessageBox.Show("مشتری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        comboBox1.Focus();
                        comboBox1.DroppedDown = true;
                        return;
                    }
                    // The save loops run to Rows.Count - 1 and skip each grid's last row. With
                    // fewer than two rows in both grids there is no row they would write.
                    if (grid1.Rows.Count < 2 && grid2.Rows.Count < 2)
                    {
                        MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        grid1.Focus();
                        return;
                    }
                    // ConvertTakhfifatTblToString runs here and again just before the edit header
                    // update. takhPK, which both header writes use, is read only after these
                    // calls.
                    ConvertTakhfifatTblToString();
                    // An empty date shows a message and does not return. Control skips both
                    // branches and goes straight to the residHavalehDate reset and the
                    // toolStripButton1 click at the end.
                    if (this.calendar2.GetDate() == string.Empty)
                    {
                        MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Dates outside the active fiscal period are not saved: a message is shown
                        // and the method returns, keeping the entered data.
                        if (Public.Class1.IsDateInFPRange(calendar2.GetDate(), Public.PublicVars.fpCode))
                        {
                            Public.Class1 clss = new Public.Class1();
                            Hashtable tbl = new Hashtable();
                            tbl = clss.BedBesQuickFromRoot(combo1PK[comboBox1.SelectedIndex], Public.PublicVars.fpCode, Public.PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
                            lastBedehi = Convert.ToDouble(tbl[combo1PK[comboBox1.SelectedIndex]]);
                            // The grid1Empty and grid2Empty flags read from here on are taken
                            // after these two calls, both here and again inside the new branch.
                            IsGrid1Empty();
                            IsGrid2Empty();
                            // Runs only when status is "new". If both empty flags are set, nothing
                            // in this branch writes, and control goes on to the edit test and the
                            // receivables step.
                            if (this.status == "new")
                            {
                                if (Public.Class1.HasAccessIUD("khadamatfactornew"))
                                {
                                    IsGrid1Empty();
                                    IsGrid2Empty();
                                    if (!grid1Empty || !grid2Empty)
                                    {
                                        // HP keeps the previous headerPK so its accounting
                                        // documents can be removed below. headerPK is reset to 0
                                        // so a fresh record is created. headerPK stays 0 until the
                                        // header is inserted, then takes the inserted key HPK,
                                        // which the receivables dialog at the end receives.
                                        long HP = this.headerPK;
                                        this.headerPK = 0;
                                        if (this.goNew)
                                        {
                                            // Each validation runs only for a non-empty grid.
                                            // checkDataStatus is read once after both, so either
                                            // check can stop the save before any row is written.
                                            if (!this.grid1Empty)
                                            {
                                                this.CheckDataGrid1();
                                            }
                                            if (!this.grid2Empty)
                                            {
                                                this.CheckDataGrid2();
                                            }
                                            if (!checkDataStatus)
                                            {
                                                return;
                                            }
                                            // Pre-invoices skip both the removal of the old
                                            // header's documents here and the posting after the
                                            // insert. No accounting documents are touched for them
                                            // on this path.
                                            if (this.factorType != "pishfactorforooshcarfix")
                                            {
                                                // Each document type for the old header is removed
                                                // in two steps: DeleteShenavar first, then Delete,
                                                // always for the same type value. The edit branch
                                                // removes these types and 44, each under the PKs it
                                                // is posted under: the invoice's or its lines'.
                                                Public.SodooreAsnad.DeleteShenavar(HP, 4, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 4, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 8, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 8, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 12, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 12, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 16, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 16, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 20, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 20, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 49, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 49, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 58, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 58, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 59, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 59, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(HP, 62, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.Delete(HP, 62, Public.PublicVars.fpCode);
                                            }

                                            // These counts include the grid's last row, so this
                                            // test stops the save only when both grids have no
                                            // rows at all.
                                            if (grid1.Rows.Count < 1 && grid2.Rows.Count < 1)
                                            {
                                                MessageBox.Show("هیچ خطی برای ثبت وجود ندارد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                return;
                                            }

                                            DataTable dth = new DataTable();
                                            // Checks the period, type and code once more right
                                            // before the insert, because the pk lookup after the
                                            // insert relies on that code being unique. A match
                                            // returns with focus on the code box, before the
                                            // history row and the header are written.
                                            dth = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorType = '" + this.factorType + "' and code = " + SqlNumber(nTextBox5.SimpleText));
                                            if (dth.Rows.Count > 0)
                                            {
                                                MessageBox.Show("کد فاکتور قبلا ثبت شده است ، لطفا کد دیگری وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                nTextBox5.Focus();
                                                return;
                                            }
                                            else
                                            {
                                                if (this.nTextBox2.Text == string.Empty)
                                                {
                                                    this.nTextBox2.Text = "0.0";
                                                }
                                                // UsersHistory is a static record on MainDB. Reset
                                                // clears it, the fields are filled, and Insert
                                                // writes one history row. The description differs
                                                // for pre-invoices and carries the invoice code; the
                                                // source tag is carKhadamatFactor.
                                                Public.DBManagement.MainDB.UsersHistory.Reset();
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                                if (this.factorType == "pishfactorforooshcarfix")
                                                {
                                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت پیش فاکتور قطعات و خدمات تعمیرگاه شماره " + this.nTextBox5.SimpleText;
                                                }
                                                else
                                                {
                                                    Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت فاکتور قطعات و خدمات تعمیرگاه شماره " + this.nTextBox5.SimpleText;
                                                }
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carKhadamatFactor";
                                                Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                                                if (this.nTextBox1.SimpleText == "0.0")
                                                {
                                                    this.nTextBox1.Text = "0.0";
                                                }
                                                // The header is built on its own instance: Reset
                                                // first, then every field, then a single Insert. Its
                                                // pk is not returned here and is read back by code
                                                // afterwards.
                                                Public.DBManagement.MainDB.FactorHeader header = new Public.DBManagement.MainDB.FactorHeader();
                                                header.Reset();
                                                header.created = "1";
                                                // takhPK is the string prepared by
                                                // ConvertTakhfifatTblToString earlier in this click.
                                                header.takhfifat = this.takhPK;
                                                header.createdDate = Public.Class1.GetCurrentDate();
                                                header.hazinehPrice = Convert.ToDouble(this.label26.Tag);
                                                header.hazinehDescription = hazinehDescription;
                                                header.hazinehType = this.comboBox5.SelectedIndex;
                                                // A cost value that cannot be parsed is stored as 0
                                                // rather than stopping the save.
                                                try
                                                {
                                                    header.hazinehValue = Convert.ToDouble(this.nTextBox1.SimpleText);

                                                }
                                                catch
                                                {
                                                    header.hazinehValue = 0;
                                                }
                                                // The code parsed here comes from the same text that
                                                // the duplicate check and the pk lookup filter on,
                                                // so all three refer to the same number.
                                                header.code = Convert.ToInt64(this.nTextBox5.SimpleText);
                                                // combo1PK runs in step with comboBox1's items; the
                                                // earlier SelectedIndex check keeps this index at 0
                                                // or above.
                                                header.customerPK = this.combo1PK[this.comboBox1.SelectedIndex];
                                                if (this.calendar2.Tag.ToString() == null)
                                                {
                                                    header.date = this.calendar2.GetDate() + " " + Public.Class1.GetCurrentTime();
                                                    header.time = Public.Class1.GetCurrentTime();
                                                }
                                                else
                                                {
                                                    // date holds the picker's date and the time from
                                                    // calendar2.Tag joined by one space, and time also
                                                    // holds the Tag alone.
                                                    header.date = this.calendar2.GetDate() + " " + this.calendar2.Tag.ToString();
                                                    header.time = this.calendar2.Tag.ToString();
                                                }
                                                // Pre-invoices keep their own type. Every other type
                                                // is stored as "cylenia". So this.factorType must be
                                                // either that pre-invoice type or "cylenia", or the
                                                // code and pk lookups below, which filter on
                                                // this.factorType, will not find the new header.
                                                if (this.factorType == "pishfactorforooshcarfix")
                                                {
                                                    header.factorType = this.factorType;
                                                }
                                                else
                                                {
                                                    header.factorType = "cylenia";
                                                }
                                                header.fpCode = Public.PublicVars.fpCode;
                                                header.description = textBox1.Text.Trim();
                                                // The discount and tax selections are stored as
                                                // combo box indexes, so their meaning follows the
                                                // order of the combo items.
                                                header.takhfifTypeAll = this.comboBox3.SelectedIndex;
                                                header.takhfifPriceAll = Convert.ToDouble(this.nTextBox2.SimpleText);
                                                header.afTypeAll = this.comboBox4.SelectedIndex;
                                                header.afPercent = Convert.ToDouble(this.label12.Tag);
                                                if (this.label11.Tag == string.Empty)
                                                {
                                                    this.label11.Tag = 0;
                                                }
                                                header.afPrice = Convert.ToDouble(this.label11.Tag);
                                                header.userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                                header.motoriName = motoriName;
                                                // shenavarTbl is turned into a string for the header
                                                // and is also passed, as a table, to each posting
                                                // call after the lines are written.
                                                header.shenavar = Public.Class1.MakeShenavarToString(shenavarTbl);
                                                header.motoriTel = motoriTel;
                                                // The motoriPardakht flag is stored as 1 or 0.
                                                if (!motoriPardakht)
                                                {
                                                    header.motoriPardakht = 0;
                                                }
                                                else
                                                {
                                                    header.motoriPardakht = 1;
                                                }
                                                header.tel = textBox5.Text.Trim();
                                                // A reception number in nTextBox4 is looked up by
                                                // pCode in this period. When found, its pk becomes
                                                // carReceptionPK and is kept in nTextBox4.Tag, which
                                                // later decides the CarFactorReceptionAssign row.
                                                // With no match, the Tag keeps its earlier value.
                                                if (this.nTextBox4.Text != string.Empty)
                                                {
                                                    DataTable dtReception = new DataTable();
                                                    dtReception = Public.DBManagement.MainAction.PublicSelect("select pk from carreception where pCode = " + SqlNumber(this.nTextBox4.SimpleText) + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                                    if (dtReception.Rows.Count >= 1)
                                                    {
                                                        header.carReceptionPK = Convert.ToInt64(dtReception.Rows[0]["pk"]);
                                                        this.nTextBox4.Tag = header.carReceptionPK;
                                                    }
                                                }
                                                // Each dropdown stores the Tag of its selected item.
                                                // A dropdown with no selection throws here, before
                                                // the header is inserted.
                                                header.TaxFactorType = this.radDropDownList1.SelectedItem.Tag.ToString();
                                                header.TaxAction = this.radDropDownList2.SelectedItem.Tag.ToString();
                                                header.smTasviyeh = this.radDropDownList3.SelectedItem.Tag.ToString();
                                                // Only the header row exists after this call. Every
                                                // later write hangs off the pk read back just below.
                                                header.Insert(Public.PublicVars.publicConString);
                                                DataTable dtHeader = new DataTable();
                                                // The new pk is found by type, period and code.
                                                // Rows[0] throws if no row matches, for instance
                                                // when factorType differs from the stored type. With
                                                // more than one match, the first row's pk is used.
                                                dtHeader = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeader where factorType = '" + this.factorType + "' and fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.nTextBox5.SimpleText));
                                                long HPK = Convert.ToInt64(dtHeader.Rows[0]["pk"]);
                                                this.headerPK = HPK;
                                                // Each pk in residHavalehPK1 gets a FactorRH row
                                                // linking it to the new header. The factorHeader row
                                                // with that pk is then set to active = 0.
                                                // Pre-invoices create no such links.
                                                if (this.factorType != "pishfactorforooshcarfix")
                                                {
                                                    if (this.residHavalehPK1.Count > 0)
                                                    {
                                                        for (int i = 0; i < this.residHavalehPK1.Count; i++)
                                                        {
                                                            Public.DBManagement.MainDB.FactorRH.Reset();
                                                            Public.DBManagement.MainDB.FactorRH.FactorRH_factorPK = HPK;
                                                            Public.DBManagement.MainDB.FactorRH.FactorRH_fpCode = Public.PublicVars.fpCode;
                                                            Public.DBManagement.MainDB.FactorRH.FactorRH_rhPK = Convert.ToInt64(this.residHavalehPK1[i]);
                                                            Public.DBManagement.MainDB.FactorRH.Insert(Public.PublicVars.publicConString);
                                                            Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + this.residHavalehPK1[i]);
                                                        }
                                                    }
                                                }
                                                // Only ticked grid3 rows are linked through
                                                // SD2Factor. Convert.ToBoolean of a null tik3 value
                                                // gives false, so unset rows are skipped.
                                                if (this.grid3.Rows.Count > 0)
                                                {
                                                    for (int i = 0; i < this.grid3.Rows.Count; i++)
                                                    {
                                                        if (Convert.ToBoolean(this.grid3["tik3", i].Value))
                                                        {
                                                            Public.DBManagement.MainDB.SD2Factor.Reset();
                                                            Public.DBManagement.MainDB.SD2Factor.SD2Factor_factorPK = HPK;
                                                            Public.DBManagement.MainDB.SD2Factor.SD2Factor_fpCode = Public.PublicVars.fpCode;
                                                            Public.DBManagement.MainDB.SD2Factor.SD2Factor_sdPK = Convert.ToInt64(this.grid3["pk3", i].Value);
                                                            Public.DBManagement.MainDB.SD2Factor.Insert(Public.PublicVars.publicConString);
                                                        }
                                                    }

                                                }
                                                // Parts lines. The loop stops at Rows.Count - 1, so
                                                // the grid's last row is never written.
                                                if (!this.grid1Empty)
                                                {
                                                    for (int i = 0; i < this.grid1.Rows.Count - 1; i++)
                                                    {
                                                        Public.DBManagement.MainDB.FactorBody data = new Public.DBManagement.MainDB.FactorBody();
                                                        data.Reset();
                                                        // A null af cell or the first label text gives 0.
                                                        // The second label text gives 1, and any other value
                                                        // leaves 0.
                                                        int af = 0;
                                                        if (this.grid1["af", i].Value == null)
                                                        {
                                                            af = 0;
                                                        }
                                                        else if (this.grid1["af", i].Value.ToString() == "محاسبه نشود")
                                                        {
                                                            af = 0;
                                                        }
                                                        else if (this.grid1["af", i].Value.ToString() == "محاسبه شود")
                                                        {
                                                            af = 1;
                                                        }
                                                        data.af = af;
                                                        data.created = "1";
                                                        data.createdDate = Public.Class1.GetCurrentDate();
                                                        // Unit quantities and prices are read from cell
                                                        // Tags, while the entered quantity, percentages and
                                                        // pks are read from cell Values.
                                                        data.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", i].Tag);
                                                        data.depoPK = Convert.ToInt64(this.grid1["anbarPK", i].Value);
                                                        // Null description and mostarName cells are written
                                                        // back into the grid as "". mostarName's Tag is set
                                                        // to "0" so that mostarPK parses as 0.
                                                        if (this.grid1["description", i].Value == null)
                                                        {
                                                            this.grid1["description", i].Value = "";
                                                        }
                                                        data.description = this.grid1["description", i].Value.ToString();
                                                        if (this.grid1["mostarName", i].Value == null)
                                                        {
                                                            this.grid1["mostarName", i].Value = "";
                                                            this.grid1["mostarName", i].Tag = "0";
                                                        }
                                                        data.mostarName = this.grid1["mostarName", i].Value.ToString();
                                                        // A null visitor Tag becomes an empty string in the
                                                        // grid and in the row.
                                                        if (this.grid1["visitor", i].Tag == null)
                                                        {
                                                            this.grid1["visitor", i].Tag = string.Empty;
                                                        }
                                                        data.visitors = this.grid1["visitor", i].Tag.ToString();
                                                        data.mostarPK = Convert.ToInt64(this.grid1["mostarName", i].Tag);
                                                        data.headerCode = HPK;
                                                        data.afPart1Percent = Convert.ToDouble(this.grid1["afPart1Percent", i].Value);
                                                        data.afPart2Percent = Convert.ToDouble(this.grid1["afPart2Percent", i].Value);
                                                        data.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", i].Tag);
                                                        data.productPK = Convert.ToInt64(this.grid1["kalaPK", i].Value);
                                                        // Convert.ToInt64 rounds a double Tag to the nearest
                                                        // whole number, with ties going to the even number:
                                                        // 12.5 gives 12 and 13.5 gives 14. A string Tag must
                                                        // hold a whole number, or the save stops.
                                                        data.takhfifPrice = Convert.ToInt64(this.grid1["takhfifPrice", i].Tag);
                                                        data.takhfifType = Convert.ToInt64(this.grid1["takhfifType", i].Value);
                                                        data.totalPrice1 = Convert.ToInt64(this.grid1["totalPrice1", i].Tag);
                                                        data.totalPrice2 = Convert.ToInt64(this.grid1["totalPrice2", i].Tag);
                                                        data.totalPrice3 = Convert.ToInt64(this.grid1["totalPrice3", i].Tag);
                                                        data.afPercent = Convert.ToDouble(this.grid1["afpercent", i].Value);
                                                        data.afPrice = Convert.ToDouble(this.grid1["afPrice", i].Tag);
                                                        // uniqPrice is stored as a positive whole number: a
                                                        // Tag of -2500.4 gives Math.Abs 2500.4, which is
                                                        // stored as 2500.
                                                        data.uniqPrice = Convert.ToInt64(Math.Abs(Convert.ToDouble(this.grid1["uniqPrice", i].Tag)));
                                                        data.unitPK = Convert.ToInt64(this.grid1["vahedPK", i].Value);
                                                        data.quantity = Convert.ToDouble(this.grid1["quan", i].Value);
                                                        data.fpCode = Public.PublicVars.fpCode;
                                                        data.minForooshPrice = Convert.ToDouble(this.grid1["minForooshPrice", i].Value);
                                                        // recordType "factor" marks parts lines. Service
                                                        // lines from grid2 go into the same factorBody table
                                                        // as "khadamat".
                                                        data.recordType = "factor";
                                                        data.canSaveZeroPrice = Convert.ToInt64(this.grid1["canSaveZeroPrice", i].Value);
                                                        data.takhfifat = Convert.ToInt64(this.grid1["takhfifat", i].Tag);
                                                        data.takhfifatPercent = this.grid1["takhfifatPercent", i].Value.ToString();
                                                        // daghi is stored as 1 when the cell reads true and
                                                        // as 0 otherwise, null included.
                                                        if (Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            data.daghi = 1;
                                                        }
                                                        if (!Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            data.daghi = 0;
                                                        }
                                                        data.Insert(Public.PublicVars.publicConString);
                                                    }
                                                }
                                                // Service lines carry no unit or depot pk. Instead
                                                // they carry the tamirkar user pk and the sherkat
                                                // and tamirkar percentages.
                                                if (!this.grid2Empty)
                                                {
                                                    for (int i = 0; i < this.grid2.Rows.Count - 1; i++)
                                                    {
                                                        Public.DBManagement.MainDB.FactorBody data = new Public.DBManagement.MainDB.FactorBody();
                                                        data.Reset();
                                                        int af = 0;
                                                        if (this.grid2["af1", i].Value == null)
                                                        {
                                                            af = 0;
                                                        }
                                                        else if (this.grid2["af1", i].Value.ToString() == "محاسبه نشود")
                                                        {
                                                            af = 0;
                                                        }
                                                        else if (this.grid2["af1", i].Value.ToString() == "محاسبه شود")
                                                        {
                                                            af = 1;
                                                        }
                                                        data.af = af;
                                                        if (this.grid2["description1", i].Value == null)
                                                        {
                                                            this.grid2["description1", i].Value = "";
                                                        }
                                                        data.description = this.grid2["description1", i].Value.ToString();
                                                        data.created = "1";
                                                        data.createdDate = Public.Class1.GetCurrentDate();
                                                        data.headerCode = HPK;
                                                        data.afPart1Percent = Convert.ToDouble(this.grid2["afPart1Percent1", i].Value);
                                                        data.afPart2Percent = Convert.ToDouble(this.grid2["afPart2Percent1", i].Value);
                                                        data.littleUnitQuantity = Convert.ToDouble(this.grid2["littleUnitQuantity1", i].Tag);
                                                        data.productPK = Convert.ToInt64(this.grid2["kalaPK1", i].Value);
                                                        data.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPrice1", i].Tag);
                                                        data.takhfifType = Convert.ToInt64(this.grid2["takhfifType1", i].Value);
                                                        data.totalPrice1 = Convert.ToInt64(this.grid2["totalPrice1_1", i].Tag);
                                                        data.totalPrice2 = Convert.ToInt64(this.grid2["totalPrice2_1", i].Tag);
                                                        data.totalPrice3 = Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag);
                                                        data.afPercent = Convert.ToDouble(this.grid2["afPercent1", i].Value);
                                                        data.afPrice = Convert.ToDouble(this.grid2["afPrice1", i].Tag);
                                                        data.uniqPrice = Convert.ToInt64(this.grid2["uniqPrice1", i].Tag);
                                                        data.quantity = Convert.ToDouble(this.grid2["quan1", i].Value);
                                                        data.fpCode = Public.PublicVars.fpCode;
                                                        data.recordType = "khadamat";
                                                        // The tamirkar cell's Tag holds the user pk, and its
                                                        // Value holds what the grid shows.
                                                        data.cyleNiaUserPK = Convert.ToInt64(this.grid2["tamirkar", i].Tag);
                                                        data.cyleNiaSherkatPercent = Convert.ToDouble(this.grid2["sherkatPercent", i].Value);
                                                        data.cyleNiaTamirkarPercent = Convert.ToDouble(this.grid2["tamirkarPercent", i].Value);
                                                        data.takhfifat = Convert.ToInt64(this.grid2["takhfifat1", i].Tag);
                                                        data.takhfifatPercent = this.grid2["takhfifatPercent1", i].Value.ToString();
                                                        data.Insert(Public.PublicVars.publicConString);

                                                        // Each service line also gets a
                                                        // CarFactorKhadamatInfo row under the header pk with
                                                        // both share amounts. Here totalPrice3 is rounded to
                                                        // a whole number first, so sahmPeymankar 30 on a Tag
                                                        // of 200000.4 gives 30 × 200000 / 100 = 60000.
                                                        // totalPrice is stored as 0.
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.Reset();
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_factorPK = HPK;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_fpCode = Public.PublicVars.fpCode;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_khedmatPK = Convert.ToInt64(this.grid2["kalaPK1", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmPeymankarPercent = Convert.ToDouble(this.grid2["sahmPeymankar", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmPeymankarPrice = Convert.ToDouble(this.grid2["sahmPeymankar", i].Value) * Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag) / 100;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmSherkatPercent = Convert.ToDouble(this.grid2["sahmSherkat", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmSherkatPrice = Convert.ToDouble(this.grid2["sahmSherkat", i].Value) * Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag) / 100;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_totalPrice = 0;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.Insert(Public.PublicVars.publicConString);

                                                    }
                                                }
                                                // A reception pk found earlier, or left in the Tag
                                                // from before, links the invoice through
                                                // CarFactorReceptionAssign. A Tag of 0 links
                                                // nothing.
                                                if (this.nTextBox4.Tag != null)
                                                {
                                                    if (Convert.ToInt64(this.nTextBox4.Tag) != 0)
                                                    {
                                                        Public.DBManagement.MainDB.CarFactorReceptionAssign.Reset();
                                                        Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_factorPK = HPK;
                                                        Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_fpCode = Public.PublicVars.fpCode;
                                                        Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_receptionPK = Convert.ToInt64(nTextBox4.Tag);
                                                        Public.DBManagement.MainDB.CarFactorReceptionAssign.Insert(Public.PublicVars.publicConString);
                                                    }
                                                }
                                                // factorHeaderRec is told that this pk was inserted.
                                                // It runs after all line and link rows are written.
                                                Public.TablesRec.factorHeaderRec(HPK, "insert", Public.PublicVars.fpCode);
                                                if (this.factorType != "pishfactorforooshcarfix")
                                                {
                                                    // The new invoice's documents are posted in this
                                                    // order, each given the header pk as text,
                                                    // shenavarTbl and the period. All eight posting
                                                    // calls run for every non-pre-invoice, whatever the
                                                    // amounts.
                                                    Public.SodooreAsnad.Foroosh(HPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.CyleniaTamirkar(HPK.ToString() , shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.TakhfifatForooshTotal(HPK.ToString() , shenavarTbl , Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.AFForoosh(HPK.ToString() , shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.AFForooshTotal(HPK.ToString() , shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.HazinehFactorForoosh(HPK.ToString() , shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.ForooshPoorsant(HPK.ToString() , shenavarTbl, Public.PublicVars.fpCode);
                                                    Public.SodooreAsnad.CyleNiaTakhfifatForoosh(HPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                                }
                                                DataTable dtSMS = new DataTable();
                                                // The carfixfactornew setting of "1" makes the save
                                                // offer an SMS. Any other value, or no settings row,
                                                // skips the question.
                                                dtSMS = action.PublicSelectThread("select carfixfactornew from SettingSMS where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                                                if (dtSMS.Rows.Count > 0)
                                                {
                                                    if (dtSMS.Rows[0]["carfixfactornew"].ToString() == "1")
                                                    {
                                                        if (MessageBox.Show("آیا مایل به ارسال پیامک هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                                        {
                                                            // On Yes, the invoice SMS goes out, followed by the
                                                            // worker SMS through cls. The edit path sends only
                                                            // the first of these.
                                                            this.SendSMSNew(HPK);
                                                            cls.SendSMSCyleniaFactorUserKarkard(HPK);
                                                        }
                                                    }
                                                }
                                                dtSMS.Dispose();
                                                // The success message comes before the receivables
                                                // dialog that follows for new invoices.
                                                Public.Class1.SuccessMessage();
                                            }
                                        }
                                        else
                                        {
                                            // Reached when goNew is false, even though the direct
                                            // permission check just passed.
                                            MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // The new-invoice permission failed, so the save returns
                                    // before anything is written.
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                            // cr is set when an existing edited line has bforooshm ticked with a
                            // non-zero quantity. After every line is written, it triggers
                            // CreateBforooshFactor.
                            bool cr = false;
                            // Edits update the header and the changed lines in place, keyed by the
                            // existing headerPK.
                            if (this.status == "edit")
                            {
                                if (Public.Class1.HasAccessIUD("khadamatfactoredit"))
                                {
                                    // A header locked through GetSanadLock for type "factor" stops
                                    // the edit before any write.
                                    if (cls.GetSanadLock("factor", this.headerPK))
                                    {
                                        MessageBox.Show("این فاکتور قفل است و قابل تغییر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        return;
                                    }
                                    try
                                    {
                                        // Moves the current cell to column 0 of the same row so
                                        // that an open edit in grid1 is ended. Any exception, such
                                        // as having no current cell, is ignored.
                                        grid1.CurrentCell = grid1[0, grid1.CurrentCell.RowIndex];
                                    }
                                    catch { }
                                    if (this.goEdit)
                                    {
                                        // Both edit validations run whatever the empty flags say.
                                        // checkDataStatus is tested after each one, so the first
                                        // check to fail stops the save.
                                        this.CheckDataEditGrid1();
                                        if (!checkDataStatus)
                                        {
                                            return;
                                        }
                                        this.CheckDataEditGrid2();
                                        if (!checkDataStatus)
                                        {
                                            return;
                                        }
                                        // Writes the edit history row before any invoice data
                                        // changes.
                                        Public.DBManagement.MainDB.UsersHistory.Reset();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "اصلاح فاکتور قطعات و خدمات تعمیرگاه شماره " + this.nTextBox5.SimpleText;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "carKhadamatFactor";
                                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
                                        // Lines removed in the grid were collected in
                                        // deletedRecord and are deleted here by pk within the
                                        // period. The list is then cleared so that a later save
                                        // does not repeat the deletes.
                                        if (deletedRecord.Count > 0)
                                        {
                                            for (int i = 0; i < deletedRecord.Count; i++)
                                            {

                                                Public.DBManagement.MainAction.PublicIUD("delete from factorBody where pk = " + deletedRecord[i] + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            }
                                            deletedRecord.Clear();
                                        }
                                        int motoriPardakht1 = 0;
                                        if (!motoriPardakht)
                                        {
                                            motoriPardakht1 = 0;
                                        }
                                        else
                                        {
                                            motoriPardakht1 = 1;
                                        }
                                        ConvertTakhfifatTblToString();
                                        // The header is updated by period, code and type, not by
                                        // headerPK, so the code box must still hold the saved
                                        // invoice's code. Numbers pass through SqlNumber and texts
                                        // have their quotes doubled. The date, time, dropdown Tags
                                        // and current date go in as they are. edited is set to
                                        // '1', with today's date.
                                        Public.DBManagement.MainAction.PublicIUD("update factorHeader set customerPK = " + this.combo1PK[this.comboBox1.SelectedIndex].ToString() + " , date = '" + this.calendar2.GetDate() + " " + this.calendar2.Tag + "', time = '" + this.calendar2.Tag + "',takhfifat = '" + SqlText(this.takhPK) + "',takhfifTypeall = " + this.comboBox3.SelectedIndex.ToString() + ", takhfifPriceAll = " + SqlNumber(this.nTextBox2.SimpleText) + " ,shenavar = '" + SqlText(Public.Class1.MakeShenavarToString(shenavarTbl)) + "' ,edited = '1',editedDate = '" + Public.Class1.GetCurrentDate() + "', hazinehPrice = " + SqlNumber(this.label26.Tag) + ",hazinehDescription = '" + (hazinehDescription ?? string.Empty).Replace("'", "''") + "',taxFactorType = '" + this.radDropDownList1.SelectedItem.Tag.ToString() + "', smTasviyeh = '" + this.radDropDownList3.SelectedItem.Tag.ToString() + "',taxAction = '" + this.radDropDownList2.SelectedItem.Tag.ToString() + "',hazinehType = " + this.comboBox5.SelectedIndex.ToString() + " , hazinehValue = " + SqlNumber(this.nTextBox1.SimpleText) + ",afTypeAll = " + this.comboBox4.SelectedIndex.ToString() + ",afPrice = " + SqlNumber(this.label11.Tag) + ",description = '" + this.textBox1.Text.Trim().Replace("'", "''") + "', tel = '" + this.textBox5.Text.Trim().Replace("'", "''") + "' ,afPercent = " + SqlNumber(this.label12.Tag) + ",motoriName = '" + (motoriName ?? string.Empty).Replace("'", "''") + "',motoriTel = '" + (motoriTel ?? string.Empty).Replace("'", "''") + "',motoriPardakht = " + motoriPardakht1.ToString() + "  where fpCode = " + Public.PublicVars.fpCode.ToString() + " and code = " + SqlNumber(this.nTextBox5.SimpleText) + " and factortype = '" + this.factorType + "'");
                                        // On edit, the pks come from residHavalehPK, not from the
                                        // residHavalehPK1 list used for new invoices. Each pk is
                                        // linked to headerPK and its own header is set to active =
                                        // 0.
                                        if (this.factorType != "pishfactorforooshcarfix")
                                        {
                                            if (residHavalehPK.Count > 0)
                                            {
                                                for (int i = 0; i < residHavalehPK.Count; i++)
                                                {
                                                    Public.DBManagement.MainDB.FactorRH.Reset();
                                                    Public.DBManagement.MainDB.FactorRH.FactorRH_factorPK = this.headerPK;
                                                    Public.DBManagement.MainDB.FactorRH.FactorRH_fpCode = Public.PublicVars.fpCode;
                                                    Public.DBManagement.MainDB.FactorRH.FactorRH_rhPK = Convert.ToInt64(residHavalehPK[i]);
                                                    Public.DBManagement.MainDB.FactorRH.Insert(Public.PublicVars.publicConString);
                                                    Public.DBManagement.MainAction.PublicIUD("update factorHeader set active = 0 where fpCode = " + Public.PublicVars.fpCode.ToString() + " and pk = " + residHavalehPK[i]);
                                                }
                                            }
                                        }

                                        // af is declared once for both grid loops and is set for
                                        // each edited row before that row's update uses it.
                                        int af = 0;
                                        // When grid3 has rows, all of the invoice's SD2Factor
                                        // links are deleted and rebuilt from the ticked rows. An
                                        // empty grid3 leaves the existing links in place.
                                        if (this.grid3.Rows.Count > 0)
                                        {
                                            Public.DBManagement.MainAction.PublicIUD("delete from sd2Factor where factorPK = " + this.headerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                                            for (int i = 0; i < this.grid3.Rows.Count; i++)
                                            {
                                                if (Convert.ToBoolean(this.grid3["tik3", i].Value))
                                                {
                                                    Public.DBManagement.MainDB.SD2Factor.Reset();
                                                    Public.DBManagement.MainDB.SD2Factor.SD2Factor_factorPK = this.headerPK;
                                                    Public.DBManagement.MainDB.SD2Factor.SD2Factor_fpCode = Public.PublicVars.fpCode;
                                                    Public.DBManagement.MainDB.SD2Factor.SD2Factor_sdPK = Convert.ToInt64(this.grid3["pk3", i].Value);
                                                    Public.DBManagement.MainDB.SD2Factor.Insert(Public.PublicVars.publicConString);
                                                }
                                            }
                                        }
                                        // Only rows whose edited cell holds "1" are written. Rows
                                        // without a pk are inserted, and rows with a pk are
                                        // updated.
                                        if (!this.grid1Empty)
                                        {
                                            for (int i = 0; i < this.grid1.Rows.Count - 1; i++)
                                            {
                                                if (this.grid1["edited", i].Value.ToString() == "1")
                                                {
                                                    if (this.grid1["af", i].Value == null)
                                                    {
                                                        af = 0;
                                                    }
                                                    else
                                                    {
                                                        if (this.grid1["af", i].Value.ToString() == string.Empty)
                                                        {
                                                            af = 0;
                                                        }
                                                        else
                                                        {
                                                            if (this.grid1["af", i].Value.ToString() == "محاسبه نشود")
                                                            {
                                                                af = 0;
                                                            }
                                                            else
                                                            {
                                                                if (this.grid1["af", i].Value.ToString() == "محاسبه شود")
                                                                {
                                                                    af = 1;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // A row without a pk was added during the edit, so
                                                    // it is inserted under headerPK just as in the new
                                                    // branch, and evsaLiaDoInsert is set.
                                                    if (this.grid1["pk", i].Value == null)
                                                    {
                                                        evsaLiaDoInsert = true;
                                                        Public.DBManagement.MainDB.FactorBody data = new Public.DBManagement.MainDB.FactorBody();
                                                        data.Reset();
                                                        // This insert works out its own af value, a, with
                                                        // the same mapping as above: the first label text or
                                                        // null gives 0, the second gives 1.
                                                        int a = 0;
                                                        if (this.grid1["af", i].Value == null)
                                                        {
                                                            a = 0;
                                                        }
                                                        else if (this.grid1["af", i].Value.ToString() == "محاسبه نشود")
                                                        {
                                                            a = 0;
                                                        }
                                                        else if (this.grid1["af", i].Value.ToString() == "محاسبه شود")
                                                        {
                                                            a = 1;
                                                        }
                                                        data.af = a;
                                                        data.created = "1";
                                                        data.createdDate = Public.Class1.GetCurrentDate();
                                                        data.bigUnitquantity = Convert.ToDouble(this.grid1["bigUnitQuantity", i].Tag);
                                                        data.depoPK = Convert.ToInt64(this.grid1["anbarPK", i].Value);
                                                        if (this.grid1["description", i].Value == null)
                                                        {
                                                            this.grid1["description", i].Value = "";
                                                        }
                                                        if (this.grid1["mostarName", i].Value == null)
                                                        {
                                                            this.grid1["mostarName", i].Value = "";
                                                        }
                                                        data.description = this.grid1["description", i].Value.ToString();
                                                        data.mostarName = this.grid1["mostarName", i].Value.ToString();
                                                        // As in the new branch, a null visitor Tag is
                                                        // replaced with an empty string.
                                                        if (this.grid1["visitor", i].Tag == null)
                                                        {
                                                            this.grid1["visitor", i].Tag = string.Empty;
                                                        }
                                                        data.visitors = this.grid1["visitor", i].Tag.ToString();
                                                        data.mostarPK = Convert.ToInt64(this.grid1["mostarName", i].Tag);
                                                        data.headerCode = this.headerPK;
                                                        data.afPart1Percent = Convert.ToDouble(this.grid1["afPart1Percent", i].Value);
                                                        data.afPart2Percent = Convert.ToDouble(this.grid1["afPart2Percent", i].Value);
                                                        data.littleUnitQuantity = Convert.ToDouble(this.grid1["littleUnitQuantity", i].Tag);
                                                        data.productPK = Convert.ToInt64(this.grid1["kalaPK", i].Value);
                                                        data.takhfifPrice = Convert.ToInt64(this.grid1["takhfifPrice", i].Tag);
                                                        data.takhfifType = Convert.ToInt64(this.grid1["takhfifType", i].Value);
                                                        data.totalPrice1 = Convert.ToInt64(this.grid1["totalPrice1", i].Tag);
                                                        data.totalPrice2 = Convert.ToInt64(this.grid1["totalPrice2", i].Tag);
                                                        data.totalPrice3 = Convert.ToInt64(this.grid1["totalPrice3", i].Tag);
                                                        // afPercent keeps its fraction on this path, as in
                                                        // the new branch. The update path below sends the
                                                        // cell value as written.
                                                        data.afPercent = Convert.ToDouble(this.grid1["afpercent", i].Value);
                                                        data.afPrice = Convert.ToDouble(this.grid1["afPrice", i].Tag);
                                                        // Unlike the new branch, uniqPrice keeps its sign
                                                        // here. It is rounded by Convert.ToInt64 only.
                                                        data.uniqPrice = Convert.ToInt64(this.grid1["uniqPrice", i].Tag);
                                                        data.unitPK = Convert.ToInt64(this.grid1["vahedPK", i].Value);
                                                        data.quantity = Convert.ToDouble(this.grid1["quan", i].Value);
                                                        data.fpCode = Public.PublicVars.fpCode;
                                                        // takhfifat is assigned twice. The later
                                                        // Convert.ToInt64 value, rounded to a whole number,
                                                        // is the one Insert stores.
                                                        data.takhfifat = Convert.ToDouble(this.grid1["takhfifat", i].Tag);
                                                        // totalPrice23 is written on this insert and on the
                                                        // update below, but not by the new branch.
                                                        data.totalPrice23 = Convert.ToDouble(this.grid1["totalPrice23", i].Tag);
                                                        data.minForooshPrice = Convert.ToDouble(this.grid1["minForooshPrice", i].Value);
                                                        data.recordType = "factor";
                                                        data.canSaveZeroPrice = Convert.ToInt64(this.grid1["canSaveZeroPrice", i].Value);
                                                        data.takhfifat = Convert.ToInt64(this.grid1["takhfifat", i].Tag);
                                                        data.takhfifatPercent = this.grid1["takhfifatPercent", i].Value.ToString();
                                                        if (Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            data.daghi = 1;
                                                        }
                                                        if (!Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            data.daghi = 0;
                                                        }
                                                        data.Insert(Public.PublicVars.publicConString);
                                                    }
                                                    else
                                                    {
                                                        // These parts are empty unless bforooshm is ticked
                                                        // and its quantity is present and not "0". Then the
                                                        // update also sets bforooshM = 1 and
                                                        // bforooshMQuantity = Tag%Value%: a Tag of 12 with a
                                                        // Value of 3 gives '12%3%'. A null Tag becomes "".
                                                        string smFactorBodyMainAction = string.Empty;
                                                        string smFactorBodyMainQuantityAction = string.Empty;
                                                        if (Convert.ToBoolean(this.grid1["bforooshm", i].Value))
                                                        {
                                                            if (this.grid1["bforooshmquantity", i].Value != null)
                                                            {
                                                                if (this.grid1["bforooshmquantity", i].Value.ToString() != string.Empty)
                                                                {
                                                                    if (this.grid1["bforooshmquantity", i].Value.ToString() != "0")
                                                                    {
                                                                        if (this.grid1["bforooshmquantity", i].Tag == null)
                                                                        {
                                                                            this.grid1["bforooshmquantity", i].Tag = "";
                                                                        }
                                                                        smFactorBodyMainAction = ",bforooshM = 1";
                                                                        smFactorBodyMainQuantityAction = ",bforooshMQuantity = '" + SqlText(this.grid1["bforooshmquantity", i].Tag) + "%" + SqlText(this.grid1["bforooshmquantity", i].Value) + "%'";
                                                                        cr = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // daghi becomes 1 when the cell reads true and 0
                                                        // otherwise, null included.
                                                        long daghi = 0;
                                                        if (Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            daghi = 1;
                                                        }
                                                        if (!Convert.ToBoolean(this.grid1["daghi", i].Value))
                                                        {
                                                            daghi = 0;
                                                        }
                                                        // Updates the existing line by pk within the period.
                                                        // Every numeric column passes through SqlNumber, so
                                                        // an empty or non-numeric cell or Tag throws here.
                                                        // The loop then ends, and rows updated by earlier
                                                        // calls are not undone in this method.
                                                        Public.DBManagement.MainAction.PublicIUD("update factorBody set productPK = " + SqlNumber(this.grid1["kalaPK", i].Value) + " , depoPK = " + SqlNumber(this.grid1["anbarPK", i].Value) + ", unitPK = " + SqlNumber(this.grid1["vahedPK", i].Value) + ", bigUnitQuantity = " + SqlNumber(this.grid1["bigUnitQuantity", i].Tag) + " , littleUnitQuantity = " + SqlNumber(this.grid1["littleUnitQuantity", i].Tag) + " , uniqPrice = " + SqlNumber(this.grid1["uniqPrice", i].Tag) + " , totalPrice1 =  " + SqlNumber(this.grid1["totalPrice1", i].Tag) + ",edited = '1', editedDate = '" + Public.Class1.GetCurrentDate() + "' , takhfifType = " + SqlNumber(this.grid1["takhfifType", i].Value) + " , takhfifPrice = " + SqlNumber(this.grid1["takhfifPrice", i].Tag) + " , totalPrice2 = " + SqlNumber(this.grid1["totalPrice2", i].Tag) + ", totalPrice3 = " + SqlNumber(this.grid1["totalPrice3", i].Tag) + ", afPrice = " + SqlNumber(this.grid1["afPrice", i].Tag) + ",canSaveZeroPrice = " + SqlNumber(this.grid1["canSaveZeroPrice", i].Value) + ", description = '" + Convert.ToString(this.grid1["description", i].Value).Replace("'", "''") + "', takhfifat = " + SqlNumber(this.grid1["takhfifat", i].Tag) + smFactorBodyMainAction + smFactorBodyMainQuantityAction + ", totalPrice23 = " + SqlNumber(this.grid1["totalPrice23", i].Tag) + ", takhfifatPercent = '" + SqlText(this.grid1["takhfifatPercent", i].Value) + "', mostarPK = " + SqlNumber(this.grid1["mostarName", i].Tag) + ", mostarName = '" + Convert.ToString(this.grid1["mostarName", i].Value).Replace("'", "''") + "', daghi = " + daghi.ToString() + " , visitors = '" + SqlText(this.grid1["visitor", i].Tag) + "' , quantity = " + SqlNumber(this.grid1["quan", i].Value) + " , afpercent = " + SqlNumber(this.grid1["afpercent", i].Value) + ", af = " + af.ToString() + "  where fpCode = " + Public.PublicVars.fpCode.ToString() + " and  pk = " + SqlNumber(this.grid1["pk", i].Value));
                                                    }
                                                }
                                            }

                                        }
                                        // Service lines follow the same rules as the parts loop:
                                        // only rows whose edited1 cell holds "1", with inserts for
                                        // rows without a pk and updates for the rest.
                                        if (!this.grid2Empty)
                                        {
                                            for (int i = 0; i < this.grid2.Rows.Count - 1; i++)
                                            {
                                                if (this.grid2["edited1", i].Value.ToString() == "1")
                                                {
                                                    if (this.grid2["af1", i].Value == null)
                                                    {
                                                        af = 0;
                                                    }
                                                    else
                                                    {
                                                        if (this.grid2["af1", i].Value.ToString() == string.Empty)
                                                        {
                                                            af = 0;
                                                        }
                                                        else
                                                        {
                                                            if (this.grid2["af1", i].Value.ToString() == "محاسبه نشود")
                                                            {
                                                                af = 0;
                                                            }
                                                            else
                                                            {
                                                                if (this.grid2["af1", i].Value.ToString() == "محاسبه شود")
                                                                {
                                                                    af = 1;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    // A service line added during the edit is inserted
                                                    // under headerPK along with its
                                                    // CarFactorKhadamatInfo share row.
                                                    if (this.grid2["pk1", i].Value == null)
                                                    {
                                                        evsaLiaDoInsert = true;
                                                        Public.DBManagement.MainDB.FactorBody data = new Public.DBManagement.MainDB.FactorBody();
                                                        data.Reset();
                                                        int a = 0;
                                                        if (this.grid2["af1", i].Value == null)
                                                        {
                                                            a = 0;
                                                        }
                                                        else if (this.grid2["af1", i].Value.ToString() == "محاسبه نشود")
                                                        {
                                                            a = 0;
                                                        }
                                                        else if (this.grid2["af1", i].Value.ToString() == "محاسبه شود")
                                                        {
                                                            a = 1;
                                                        }
                                                        data.af = a;
                                                        if (this.grid2["description1", i].Value == null)
                                                        {
                                                            this.grid2["description1", i].Value = "";
                                                        }
                                                        data.description = this.grid2["description1", i].Value.ToString();
                                                        data.created = "1";
                                                        data.createdDate = Public.Class1.GetCurrentDate();
                                                        data.headerCode = this.headerPK;
                                                        data.afPart1Percent = Convert.ToDouble(this.grid2["afPart1Percent1", i].Value);
                                                        data.afPart2Percent = Convert.ToDouble(this.grid2["afPart2Percent1", i].Value);
                                                        data.littleUnitQuantity = Convert.ToDouble(this.grid2["littleUnitQuantity1", i].Tag);
                                                        data.productPK = Convert.ToInt64(this.grid2["kalaPK1", i].Value);
                                                        data.takhfifPrice = Convert.ToInt64(this.grid2["takhfifPrice1", i].Tag);
                                                        data.takhfifType = Convert.ToInt64(this.grid2["takhfifType1", i].Value);
                                                        data.totalPrice1 = Convert.ToInt64(this.grid2["totalPrice1_1", i].Tag);
                                                        data.totalPrice2 = Convert.ToInt64(this.grid2["totalPrice2_1", i].Tag);
                                                        data.totalPrice3 = Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag);
                                                        data.afPercent = Convert.ToDouble(this.grid2["afPercent1", i].Value);
                                                        data.afPrice = Convert.ToDouble(this.grid2["afPrice1", i].Tag);
                                                        data.uniqPrice = Convert.ToInt64(this.grid2["uniqPrice1", i].Tag);
                                                        data.quantity = Convert.ToDouble(this.grid2["quan1", i].Value);
                                                        // The tamirkar user pk comes from the cell's Tag.
                                                        // The sherkat and tamirkar percentages come from
                                                        // Values.
                                                        data.cyleNiaUserPK = Convert.ToInt64(this.grid2["tamirkar", i].Tag);
                                                        data.cyleNiaSherkatPercent = Convert.ToDouble(this.grid2["sherkatPercent", i].Value);
                                                        data.cyleNiaTamirkarPercent =Convert.ToDouble( this.grid2["tamirkarPercent", i].Value);
                                                        data.fpCode = Public.PublicVars.fpCode;
                                                        data.recordType = "khadamat";
                                                        data.takhfifat = Convert.ToDouble(this.grid2["takhfifat1", i].Tag);
                                                        data.totalPrice23 = Convert.ToDouble(this.grid2["totalPrice23_1", i].Tag);
                                                        data.takhfifatPercent = this.grid2["takhfifatPercent1", i].Value.ToString();
                                                        data.Insert(Public.PublicVars.publicConString);


                                                        //sahm
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.Reset();
                                                        // Shares use totalPrice3 rounded to a whole number
                                                        // first, so sahmSherkat 40 on a Tag of 99999.6 gives
                                                        // 40 × 100000 / 100 = 40000.
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_factorPK = headerPK;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_fpCode = Public.PublicVars.fpCode;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_khedmatPK = Convert.ToInt64(this.grid2["kalaPK1", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmPeymankarPercent = Convert.ToDouble(this.grid2["sahmPeymankar", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmPeymankarPrice = Convert.ToDouble(this.grid2["sahmPeymankar", i].Value) * Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag) / 100;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmSherkatPercent = Convert.ToDouble(this.grid2["sahmSherkat", i].Value);
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_sahmSherkatPrice = Convert.ToDouble(this.grid2["sahmSherkat", i].Value) * Convert.ToInt64(this.grid2["totalPrice3_1", i].Tag) / 100;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.CarFactorKhadamatInfo_totalPrice = 0;
                                                        Public.DBManagement.MainDB.CarFactorKhadamatInfo.Insert(Public.PublicVars.publicConString);
                                                    }
                                                    else
                                                    {
                                                        // Same bforooshm rule as for parts: ticked, with a
                                                        // quantity present and not "0", adds bforooshM = 1
                                                        // and the Tag%Value% string, and sets cr.
                                                        string smFactorBodyMainAction = string.Empty;
                                                        string smFactorBodyMainQuantityAction = string.Empty;
                                                        if (Convert.ToBoolean(this.grid2["bforooshm1", i].Value))
                                                        {
                                                            if (this.grid2["bforooshmquantity1", i].Value != null)
                                                            {
                                                                if (this.grid2["bforooshmquantity1", i].Value.ToString() != string.Empty)
                                                                {
                                                                    if (this.grid2["bforooshmquantity1", i].Value.ToString() != "0")
                                                                    {
                                                                        if (this.grid2["bforooshmquantity1", i].Tag == null)
                                                                        {
                                                                            this.grid2["bforooshmquantity1", i].Tag = "";
                                                                        }
                                                                        smFactorBodyMainAction = ",bforooshM = 1";
                                                                        smFactorBodyMainQuantityAction = ",bforooshMQuantity = '" + SqlText(this.grid2["bforooshmquantity1", i].Tag) + "%" + SqlText(this.grid2["bforooshmquantity1", i].Value) + "%'";
                                                                        cr = true;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Besides the parts fields, the service update also
                                                        // rewrites the tamirkar user pk and both
                                                        // percentages. Rows are matched by pk within the
                                                        // period.
                                                        Public.DBManagement.MainAction.PublicIUD("update factorBody set productPK = " + SqlNumber(this.grid2["kalaPK1", i].Value) + " ,littleUnitQuantity = " + SqlNumber(this.grid2["littleUnitQuantity1", i].Tag) + " , uniqPrice = " + SqlNumber(this.grid2["uniqPrice1", i].Tag) + " , totalPrice1 =  " + SqlNumber(this.grid2["totalPrice1_1", i].Tag) + " , takhfifType = " + SqlNumber(this.grid2["takhfifType1", i].Value) + " , takhfifPrice = " + SqlNumber(this.grid2["takhfifPrice1", i].Tag) + smFactorBodyMainAction + smFactorBodyMainQuantityAction + ",edited = '1', editedDate = '" + Public.Class1.GetCurrentDate() + "', totalPrice2 = " + SqlNumber(this.grid2["totalPrice2_1", i].Tag) + ", takhfifat = " + SqlNumber(this.grid2["takhfifat1", i].Tag) + ", totalPrice23 = " + SqlNumber(this.grid2["totalPrice23_1", i].Tag) + ", takhfifatPercent = '" + SqlText(this.grid2["takhfifatPercent1", i].Value) + "', totalPrice3 = " + SqlNumber(this.grid2["totalPrice3_1", i].Tag) + ", afPrice = " + SqlNumber(this.grid2["afPrice1", i].Tag) + ", description = '" + Convert.ToString(this.grid2["description1", i].Value).Replace("'", "''") + "', quantity = " + SqlNumber(this.grid2["quan1", i].Value) + " , afpercent = " + SqlNumber(this.grid2["afPercent1", i].Value) + ", af = " + af.ToString() + ", cyleniaUserPK = " + SqlNumber(this.grid2["tamirkar", i].Tag) + " , cyleniaSherkatPercent = " + SqlNumber(this.grid2["sherkatPercent", i].Value) + ", cyleniaTamirkarPercent = " + SqlNumber(this.grid2["tamirkarPercent", i].Value) + "  where fpCode = " + Public.PublicVars.fpCode.ToString() + " and  pk = " + SqlNumber(this.grid2["pk1", i].Value));
                                                        // Share amounts are recomputed from the new final
                                                        // total. For example, totalPrice3 150000 with
                                                        // sahmSherkat 40 gives 60000. The percent columns
                                                        // themselves are not changed here. The numbers are
                                                        // written with the invariant culture, so '.' is
                                                        // the decimal separator and the SQL stays valid.
                                                        Public.DBManagement.MainAction.PublicIUD("update CarFactorKhadamatInfo set sahmSherkatPrice = " + (Convert.ToDouble(this.grid2["totalPrice3_1", i].Tag) * Convert.ToDouble(this.grid2["sahmSherkat", i].Value) / 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",sahmPeymankarPrice = " + (Convert.ToDouble(this.grid2["totalPrice3_1", i].Tag) * Convert.ToDouble(this.grid2["sahmPeymankar", i].Value) / 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where factorPK = " + this.headerPK.ToString() + " and khedmatPK = " + SqlNumber(this.grid2["kalaPK1", i].Value));
                                                    }

                                                }
                                            }
                                        }
                                        // The reception link is deleted and then recreated from
                                        // nTextBox4.Tag. On edit the Tag is not looked up again
                                        // from the box's text, so it keeps the value it had when
                                        // the invoice was loaded or last set.
                                        Public.DBManagement.MainAction.PublicIUD("delete from CarFactorReceptionAssign where fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorPK = " + this.headerPK.ToString());
                                        if (this.nTextBox4.Tag != null)
                                        {
                                            if (Convert.ToInt64(this.nTextBox4.Tag) != 0)
                                            {
                                                Public.DBManagement.MainDB.CarFactorReceptionAssign.Reset();
                                                Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_factorPK = this.headerPK;
                                                Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_fpCode = Public.PublicVars.fpCode;
                                                Public.DBManagement.MainDB.CarFactorReceptionAssign.CarFactorReceptionAssign_receptionPK = Convert.ToInt64(nTextBox4.Tag);
                                                Public.DBManagement.MainDB.CarFactorReceptionAssign.Insert(Public.PublicVars.publicConString);
                                            }
                                        }
                                        // Runs once, after all edited lines are written, if any
                                        // line asked for it.
                                        if (cr)
                                        {
                                            this.CreateBforooshFactor();
                                        }
                                        if (this.factorType != "pishfactorforooshcarfix")
                                        {
                                            // The zakhireh list grows by the six per-line types for
                                            // each line PK, duplicates passed along as they are,
                                            // and is cleared before the header's types.
                                            ArrayList zakhireh = new ArrayList();
                                            // Under each line's PK in delPK only the types posted
                                            // per line (8, 16, 44, 58, 59, 62) are removed, and
                                            // under the header only those posted under its PK,
                                            // before the current invoice's documents are rebuilt:
                                            // these keys meet other invoices' header and line PKs.
                                            for (int i = 0; i < this.delPK.Count; i++)
                                            {
                                                zakhireh.Add(8);
                                                zakhireh.Add(16);
                                                zakhireh.Add(44);
                                                zakhireh.Add(58);
                                                zakhireh.Add(59);
                                                zakhireh.Add(62);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 8, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 16, Public.PublicVars.fpCode);
                                                // Type 44 for a line, and DeleteWithSomeType for
                                                // lines, take the extra "foroosh" argument. The
                                                // header's deletions take none.
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 44, Public.PublicVars.fpCode, "foroosh");
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 58, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 59, Public.PublicVars.fpCode);
                                                Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.delPK[i]), 62, Public.PublicVars.fpCode);

                                                // DeleteWithSomeType gets the whole accumulated
                                                // list. For the third pk in delPK it holds 18
                                                // entries, three copies of each of the six types.
                                                Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.delPK[i]), zakhireh, Public.PublicVars.fpCode, "foroosh");
                                            }


                                            // The header list holds eight types. It leaves out 8
                                            // and 44, which are removed only under line pks.
                                            zakhireh.Clear();
                                            zakhireh.Add(4);
                                            zakhireh.Add(12);
                                            zakhireh.Add(16);
                                            zakhireh.Add(20);
                                            zakhireh.Add(49);
                                            zakhireh.Add(58);
                                            zakhireh.Add(59);
                                            zakhireh.Add(62);

                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 4, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 12, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 16, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 20, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 49, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 58, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 59, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteShenavar(Convert.ToInt64(this.headerPK), 62, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.DeleteWithSomeType(Convert.ToInt64(this.headerPK), zakhireh, Public.PublicVars.fpCode);
                                        }
                                        // factorHeaderRec is told that this pk was updated. This
                                        // happens after the old documents are removed and before
                                        // the new ones are posted.
                                        Public.TablesRec.factorHeaderRec(headerPK, "update", Public.PublicVars.fpCode);
                                        if (this.factorType != "pishfactorforooshcarfix")
                                        {
                                            // Four postings always run. The total discount posting
                                            // runs only when label8.Tag is above 0, the total tax
                                            // posting only when label11.Tag is above 0, and the
                                            // cost posting only when nTextBox1 is above 0, so a
                                            // cost of 0 posts nothing.
                                            Public.SodooreAsnad.Foroosh(this.headerPK.ToString(), shenavarTbl , Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.CyleniaTamirkar(this.headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.ForooshPoorsant(this.headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                            Public.SodooreAsnad.CyleNiaTakhfifatForoosh(this.headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                            if (Convert.ToDouble(this.label8.Tag) > 0)
                                            {
                                                Public.SodooreAsnad.TakhfifatForooshTotal(this.headerPK.ToString(), shenavarTbl , Public.PublicVars.fpCode);
                                            }
                                            Public.SodooreAsnad.AFForoosh(this.headerPK.ToString(), shenavarTbl, Public.PublicVars.fpCode);
                                            if (Convert.ToDouble(this.label11.Tag) > 0)
                                            {
                                                Public.SodooreAsnad.AFForooshTotal(this.headerPK.ToString(), shenavarTbl , Public.PublicVars.fpCode);
                                            }
                                            if (Convert.ToDouble(this.nTextBox1.SimpleText) > 0)
                                            {
                                                Public.SodooreAsnad.HazinehFactorForoosh(this.headerPK.ToString(), shenavarTbl , Public.PublicVars.fpCode);
                                            }
                                        }
                                        DataTable dtSMS = new DataTable();
                                        // Same SMS setting as for new invoices. On Yes, only
                                        // SendSMSNew runs for the edited invoice.
                                        dtSMS = action.PublicSelectThread("select carfixfactornew from SettingSMS where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
                                        if (dtSMS.Rows.Count > 0)
                                        {
                                            if (dtSMS.Rows[0]["carfixfactornew"].ToString() == "1")
                                            {
                                                if (MessageBox.Show("آیا مایل به ارسال پیامک هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    this.SendSMSNew(this.headerPK);
                                                }
                                            }
                                        }
                                        dtSMS.Dispose();
                                        Public.Class1.SuccessMessage();
                                    }
                                    else
                                    {
                                        // Reached when goEdit is false even though the direct
                                        // permission check passed. Nothing has been written at
                                        // this point.
                                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    // The edit permission failed. Control still goes on to the
                                    // status reset and the form reset below.
                                    MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            // After a new save, the sendPriceToDaryaft setting decides what the
                            // receivables dialog gets. "1" passes the amount in label9.Tag, and
                            // "0" passes 0. Any other value, or no settings row, opens no dialog.
                            if (this.status == "new")
                            {
                                DataTable a = new DataTable();
                                a = Public.DBManagement.MainAction.PublicSelect("select sendPriceToDaryaft from settingKhazaneh where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (a.Rows.Count > 0)
                                {
                                    if (a.Rows[0]["sendPriceToDaryaft"].ToString() == "1")
                                    {
                                        // The dialog gets the customer pk as text, the picker's
                                        // date, the amount, the source tag carfixforoosh and the
                                        // header pk set by the insert.
                                        Selletra.BedehkarList bedehkar = new Selletra.BedehkarList(this.combo1PK[this.comboBox1.SelectedIndex].ToString(), this.calendar2.GetDate(), Convert.ToDouble(this.label9.Tag), "carfixforoosh", this.headerPK);
                                        bedehkar.ShowDialog();
                                        bedehkar.Dispose();
                                    }
                                    if (a.Rows[0]["sendPriceToDaryaft"].ToString() == "0")
                                    {
                                        Selletra.BedehkarList bedehkar = new Selletra.BedehkarList(this.combo1PK[this.comboBox1.SelectedIndex].ToString(), this.calendar2.GetDate(), 0, "carfixforoosh", this.headerPK);
                                        bedehkar.ShowDialog();
                                        bedehkar.Dispose();
                                    }
                                }
                            }
                            // With status empty, a repeated click passes the checks but runs
                            // neither branch and opens no receivables dialog.
                            this.status = string.Empty;
                        }
                        else
                        {
                            MessageBox.Show("تاریخ وارد شده خارج از محدوده سال مالی است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Cleared on every path that gets here, which includes the empty-date case as
                    // well as a finished save.
                    this.residHavalehDate = string.Empty;
                    // Resets the form after every path that reaches here.
                    toolStripButton1.PerformClick();
                }
                catch (Exception error)
                {
                    // Shows only the exception's message. For a FormatException from SqlNumber,
                    // that message is the rejected text.
                    MessageBox.Show(error.Message);
                }
            }
            catch
            {

            }
        }

    }
}
