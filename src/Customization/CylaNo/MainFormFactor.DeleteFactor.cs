/*
 * Deletes the invoice loaded in the form, along with its postings, links and detail rows, and adds
 * keyboard handlers that move focus between the form's inputs. The delete handler passes a chain
 * of guards before touching data: an entry selected in comboBox2, delete access for the
 * factorType, a nonzero headerPK, a Yes/No confirmation, and a modal password dialog after which
 * hasPermitToDeleteFactor must be true. It then clears postings through SodooreAsnad, first per
 * body line and then per header, reactivates any header linked through factorRH, writes a
 * UsersHistory entry, and deletes rows from the dependent tables up to the header. Finally it
 * rebuilds the header list query for the current factorType, hands it to combo2_Refresh and
 * empties the grid and entry fields. Every query is also filtered by PublicVars.fpCode, so only
 * rows of the current fpCode are read or changed.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NumericTextBox;
using Public;
using Public.DBManagement;
using Stimulsoft.Base.Helpers;
using Telerik.WinControls.Localization;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using Exception = System.Exception;
using Font = System.Drawing.Font;
using Label = System.Windows.Forms.Label;

#endregion

namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// Delete handler for the current invoice. Its steps must keep this order: postings and
        /// links are cleared while the body and header rows still exist, because the body pks and
        /// the header code are read from those rows before they are deleted.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // f is used only once, to resolve the customer name for the history description near
            // the end.
            Class1 f = new Class1();
            // Nothing is selected in comboBox2, so the handler returns before any access or
            // confirmation prompt.
            if (comboBox2.SelectedIndex == -1)
                return;

            // Each factorType maps to its own delete-access key. A type with no branch here leaves
            // the key empty, and HasAccessIUD receives that empty string; bkhadamatcarfix is one
            // such type, although the refresh at the end handles it.
            string accessParameter = string.Empty;

            if (factorType == "foroosh")
                accessParameter = "mainformforooshdel";

            if (factorType == "kharid")
                accessParameter = "mainformkhariddel";

            if (factorType == "bforoosh")
                accessParameter = "mainformbforooshdel";

            if (factorType == "bkharid")
                accessParameter = "mainformbkhariddel";

            if (factorType == "pishfactorforoosh")
                accessParameter = "mainformpishfactorforooshdel";

            if (factorType == "pamani")
                accessParameter = "mainformpamanidel";

            if (factorType == "damani")
                accessParameter = "mainformdamanidel";

            // This is the first guard that shows a message. The earlier selection check returns
            // silently.
            if (!Class1.HasAccessIUD(accessParameter))
            {
                MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The access check runs before this test, so a user without access gets the message
            // even when no header is loaded.
            if (headerPK == 0)
                return;
            // Only an explicit No stops the handler here; a Yes answer continues to the password
            // step.
            if (
                MessageBox.Show("آیا مطمئن هستید که می خواهید این سند را حذف کنید؟", "توجه", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                return;

            // ShowDialog is modal, so the flag test below runs only after the dialog closes. This
            // method never sets hasPermitToDeleteFactor to true; it only clears it at the very
            // end.
            GetPassword gp = new GetPassword("CylaNoMainFormFactor", 0);
            gp.ShowDialog();
            // If the flag is still false, the handler returns with nothing deleted, and the flag
            // stays false for the next attempt.
            if (!hasPermitToDeleteFactor)
                return;


            DataTable factorFields = new DataTable();

            // The body rows are read once so that their pk values can key the per-line posting
            // removals. The table is not refreshed after the removals, because the rows themselves
            // are only deleted much further down.
            factorFields = DBManagement.MainAction.PublicSelect("select * from factorbody where fpcode = " + PublicVars.fpCode.ToString() + " and headercode = " + headerPK.ToString());

            // For each body row, every code that SodooreAsnad posts under the line's pk is passed
            // to DeleteShenavar and then to Delete, in that order. The codes it posts under the
            // header pk get the same treatment below; a code posted under both is in both lists.
            for (int jj = 0; jj < factorFields.Rows.Count; jj++)
            {

                // The sale type clears three codes per line: 8, 16 and 44.
                if (factorType == "foroosh")
                {
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 8, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 8, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 16, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 16, PublicVars.fpCode);

                    // For code 44 the type name is passed as a fourth argument. The other codes in
                    // this loop use only the three-argument form.
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "foroosh");
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "foroosh");

                }
                if (factorType == "kharid")
                {
                    
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 10, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 10, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 18, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 18, PublicVars.fpCode);

                }
                if (factorType == "bforoosh")
                {
                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 6, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 6, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 9, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 9, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 17, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 17, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "bforoosh");
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 44, PublicVars.fpCode, "bforoosh");

                }
                if (factorType == "bkharid")
                {

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 11, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 11, PublicVars.fpCode);

                    SodooreAsnad.DeleteShenavar(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 19, PublicVars.fpCode);
                    SodooreAsnad.Delete(Convert.ToInt64(factorFields.Rows[jj]["pk"]), 19, PublicVars.fpCode);

                }
                // pishfactorforoosh has no branch in this loop or in the header block below. No
                // entries are removed for pro-forma invoices. pamani and damani post under the
                // header pk only.
            }

            // The codes posted under the header pk (a sale's 44 is posted per line only; a sales
            // return's 44 under both keys, a purchase return's under the header pk).
            if (factorType == "foroosh")
            {
                // Six codes are cleared under the header pk. Codes 8 and 16 were also cleared per
                // line in the loop above, so each is removed under both keys.
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 4, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 4, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 8, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 8, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 12, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 12, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 16, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 16, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 20, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 20, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 49, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 49, PublicVars.fpCode);

            }
            // The purchase type clears six header codes. Codes 10 and 18 also appear in the
            // per-line loop.
            if (factorType == "kharid")
            {

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 5, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 5, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 10, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 10, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 14, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 14, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 18, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 18, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 22, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 22, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 50, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 50, PublicVars.fpCode);

            }
            // The sales return repeats codes 6, 9 and 17 from the per-line loop. Its code 44 is
            // cleared here under the header pk with the "bforoosh" argument, in addition to the
            // per-line calls.
            if (factorType == "bforoosh")
            {
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 6, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 6, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 9, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 9, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 13, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 13, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 17, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 17, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 21, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 21, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 51, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 51, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bforoosh");
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bforoosh");

            }
            // The purchase return has codes 11 and 19 in both places. Code 44 with "bkharid" is
            // cleared only here, under the header pk.
            if (factorType == "bkharid")
            {
                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 7, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 7, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 11, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 11, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 15, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 15, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 19, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 19, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 23, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 23, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 52, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 52, PublicVars.fpCode);

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bkharid");
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 44, PublicVars.fpCode, "bkharid");

            }
            // pamani and damani each clear two codes, and only under the header pk.
            if (factorType == "pamani")
            {

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 38, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 38, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 54, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 54, PublicVars.fpCode);

            }
            if (factorType == "damani")
            {

                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 39, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 39, PublicVars.fpCode);


                SodooreAsnad.DeleteShenavar(Convert.ToInt64(headerPK), 53, PublicVars.fpCode);
                SodooreAsnad.Delete(Convert.ToInt64(headerPK), 53, PublicVars.fpCode);

            }
            // shenavarTbl is a form-level table. It is emptied once all postings for this invoice
            // have been removed.
            shenavarTbl.Rows.Clear();

            // zab is reused for two separate lookups: first the factorRH link, then the header
            // code. The first lookup must run before the delete below removes the factorRH row.
            DataTable zab = new DataTable();
           zab = DBManagement.MainAction.PublicSelect(
                "select rhPK from factorRH where factorpk = " + headerPK.ToString() +
                " and fpCode = " + PublicVars.fpCode);
            // Only an invoice issued from a receipt or delivery note has a factorRH row. A positive
            // rhPK means a linked header exists. That header is set back to active = 1, and then the
            // link row is removed. Because of this order, the link is only dropped once the other
            // document has been restored.
            if (zab.Rows.Count > 0 && Convert.ToInt64(zab.Rows[0]["rhPK"]) > 0)
            {
                // The column is read as "rhpk" here but selected as rhPK. A DataTable column
                // lookup falls back to a case-insensitive match, so both names resolve to the same
                // column.
                DBManagement.MainAction.PublicIUD("update factorHeader set active = 1 where pk = " +
                                          zab.Rows[0]["rhpk"].ToString() + " and fpCode = " + PublicVars.fpCode);
                DBManagement.MainAction.PublicIUD("delete from factorrh where factorPK = " +
                                          headerPK.ToString() + " and fpCode = " + PublicVars.fpCode);
            }

            // The header code is read here because the factorHeader row is deleted a few steps
            // later. After that delete, the code is no longer available for the history
            // description.
            zab =
                DBManagement.MainAction.PublicSelect(
                    "select code from factorHeader where factorType = '" + factorType + "' and pk = " +
                    headerPK + " and fpCode = " + PublicVars.fpCode);
            // Reset runs before the fields are filled, so no value from an earlier history entry
            // is carried into this Insert.
            DBManagement.MainDB.UsersHistory.Reset();
            DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
            // The description joins the fixed Persian phrases with the header code, the customer
            // name resolved from comboBox1.Tag, calendar2's date and the trimmed textBox1 text, in
            // that order.
            DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف فاکتور شماره " +
                                                                        zab.Rows[0]["code"].ToString() + " مربوط به " +
                                                                        f.GetCustomerName(Convert.ToInt64(comboBox1.Tag), PublicVars.publicConString) + " تاریخ " +
                                                                        calendar2.GetDate() + " " + textBox1.Text.Trim();
            DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
            DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
            DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
            DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
            DBManagement.MainDB.UsersHistory.UsersHistory_source = "kfFactor";
            // The history row is written with PublicVars.publicConString, the same connection
            // string that was passed to GetCustomerName.
            DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
            // factorHeaderRec receives the "delete" action while the header row still exists; the
            // row is removed further down.
            TablesRec.factorHeaderRec(headerPK, "delete", PublicVars.fpCode);
            // The SMS call also receives headerPK before any body or header row is deleted.
            SendSMSDelete(headerPK);
            
            DataTable factorBodies = new DataTable();
            // The body pks are read again, with the same filter as the earlier select, to delete
            // the dibatsfactorBody rows keyed by bodyPK. This must happen before factorBody itself
            // is emptied below.
            factorBodies = MainAction.PublicSelect("select PK from factorBody where headerCode = " + headerPK + " and fpCode = " + PublicVars.fpCode);
            for (int i = 0; i < factorBodies.Rows.Count; i++)
            {
                // One delete is issued per body row. An invoice with no body rows issues none.
                MainAction.PublicIUD("delete from dibatsfactorBody where bodyPK = " + factorBodies.Rows[i]["pk"] +
                                     " and fpCode =" + PublicVars.fpCode);
            }
            // The delete order runs from dependent rows to the header: extra items, then body
            // rows, then the factorHeader row, then the cylanoFactorHeader row.
            MainAction.PublicIUD("delete from CylaNoFactorExtraItems where factorPK = " + headerPK + " and fpCode= " + PublicVars.fpCode);
            // All body rows of the header are removed in one statement, with no filter on
            // factorType.
            DBManagement.MainAction.PublicIUD("delete from factorBody where headerCode = " + headerPK + " and fpCode= " + PublicVars.fpCode);
            // The header delete also matches factorType. A header pk stored under another type is
            // therefore left in place.
            DBManagement.MainAction.PublicIUD("delete from factorHeader where factortype = '" + factorType + "' and fpcode = " + PublicVars.fpCode + " and pk = " + headerPK);
            // cylanoFactorHeader is keyed by headerPK, not by pk, and is removed last.
            MainAction.PublicIUD("delete from cylanoFactorHeader where fpCode = " + PublicVars.fpCode.ToString() + " and headerPK = " + headerPK.ToString());
            // The list query is rebuilt for the type just deleted. A factorType with none of the
            // branches below leaves factor empty, and combo2_Refresh receives that empty string.
            string factor = string.Empty;
            if (factorType == "foroosh")
            {
                // The query has the same shape for every type; only the factorType literal
                // differs. The INNER JOIN leaves out headers whose customerPK has no Contacts row,
                // and ordering by code descending puts the highest code first.
                factor = "SELECT  FactorHeader.pk,   FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'foroosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }

            else if (factorType == "kharid")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'kharid') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "bforoosh")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bforoosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "bkhadamatcarfix")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "bkharid")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'bkharid') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            else if (factorType == "pamani")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'pamani') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "damani")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'damani') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";
            }
            else if (factorType == "pishfactorforoosh")
            {
                factor = "SELECT   FactorHeader.pk,  FactorHeader.fpCode, FactorHeader.code, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN " +
                " Contacts ON FactorHeader.customerPK = Contacts.PK " +
                 " WHERE(FactorHeader.fpCode = " + PublicVars.fpCode + ") AND (FactorHeader.factorType = 'pishfactorforoosh') " +

                " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName";

            }
            // combo2_Refresh runs after all deletes, so the list is built from the remaining
            // headers of this fpCode and type.
            combo2_Refresh(factor);


            // The grid and the entry fields are cleared. For label6, label8 and label9, the Tag is
            // cleared along with the Text, so no stale value stays behind in either.
            grid1.Rows.Clear();
            textBox1.Text = string.Empty;
            nTextBox1.Text = string.Empty;
            label6.Text = string.Empty;
            label6.Tag = string.Empty;
            label8.Text = string.Empty;
            label8.Tag = string.Empty;
            label9.Text = string.Empty;
            label9.Tag = string.Empty;
            // Clearing the flag means the next delete needs the password dialog to set it again.
            hasPermitToDeleteFactor = false;
        }






        /// <summary>
        /// KeyChar 13 is the carriage return sent by Enter. Any other key returns and leaves focus
        /// where it is.
        /// </summary>
        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
                return;
            nTextBox1.Focus();
        }

        /// <summary>
        /// Return in calendar2 moves focus to nTextBox3. Other keys are ignored.
        /// </summary>
        private void calendar2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            nTextBox3.Focus();
        }

        /// <summary>
        /// The F5 and Return checks are independent ifs, each testing its own key code.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // The customer picker opens modally with the form name and a one-element filter
                // array, so focus handling resumes only after it closes.
                CustomerSelect x = new CustomerSelect("CylaNoMainFormFactor", new string[] { "customer" });
                x.ShowDialog();
            }
            // دکمه اینتر
            if (e.KeyCode == Keys.Return)
            {
                textBox2.Focus();
            }
        }


        private void comboBoxEx1_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
