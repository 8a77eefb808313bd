/*
 * Searches factorHeader rows joined to their contacts, then either opens the chosen record in its
 * own form or hands its key back to a waiting form and closes. The constructor's fType decides
 * both which factortype filter the search SQL adds and what Grid_Select does with a chosen row.
 * FactorSearch_Load must run before the first search because it may fill factorUserQuery, which
 * every search branch except the evbera one appends to narrow results to the current user.
 * buttonX1_Click builds and runs a single query, then copies each result into grid1, putting a
 * display label and the raw type code (in the Tag) into the factorType cell. A double-click or
 * Return on the grid calls Grid_Select, which reads that Tag and the hidden pk column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using System.Data;
using MainForm;
namespace Public
{
    public partial class FactorSearch : Form
    {
        /// <summary>
        /// Mode string compared against literals throughout: "all" searches and opens every type;
        /// "evbera" picks one record and returns its key through Evbera.EvberaMain.dPK; any other
        /// value filters by that factortype and returns the key through a MainFormFactor static.
        /// </summary>
        string fType;
        /// <summary>
        /// Extra SQL condition that is appended after the fpCode filter. It stays empty unless
        /// FactorSearch_Load finds the user lacks the matching permission, in which case it limits
        /// results to that user's own rows.
        /// </summary>
        string factorUserQuery = string.Empty;    
        /// <summary>
        /// fType is stored without validation. With an unrecognised value every search branch is
        /// skipped, so searches always show zero rows, and Grid_Select falls into its final else
        /// branch.
        /// </summary>
        public FactorSearch(string fType)
        {
            // Assigned before InitializeComponent. Only the event handlers read it, and they
            // cannot run until the form is shown.
            this.fType = fType;
            InitializeComponent();
        }

        /// <summary>
        /// Paired with textBox1_Leave: the search box turns yellow while it has focus and white
        /// when focus leaves.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        /// <summary>
        /// KeyPreview is set on the form, so this runs for keys pressed in any child control,
        /// including the grid and the search box, before that control's own KeyDown handler.
        /// </summary>
        private void FactorSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The key code is passed as an int to the application-wide handler first, and the
            // local shortcuts below are still checked afterwards, so a key can be acted on by
            // both.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F2)
            {
                // Going through PerformClick means F2 follows the same search path and the same
                // exception handling as clicking the button.
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without changing any dPK static, so a caller waiting on a
                // picker-mode search sees no new selection.
                this.Close();
            }
            if (e.KeyCode == Keys.Insert)
            {
                // Insert puts focus back in the search box from anywhere on the form, for example
                // from the grid after a search.
                textBox1.Focus();
            }
        }

        /// <summary>
        /// Return in the search box does not search. It only moves focus to the search button,
        /// which leaves F2 or the button as the ways to run the query.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonX1.Focus();
            }
        }

        /// <summary>
        /// Runs one SQL search chosen by fType and the match-mode radio buttons, then rebuilds
        /// grid1 from the result and updates the count in the status bar. Each branch selects the
        /// same ten columns from factorHeader inner-joined to contacts on customerpk, so the fill
        /// loop below can read every row the same way.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed, and each single quote is doubled so that the value stays
                // inside the '...' SQL literals it is spliced into. For example, ab'c becomes
                // ab''c.
                string searchText = textBox1.Text.Trim().Replace("'", "''");
                // Starts as an empty table, so a fType that matches no branch falls through to the
                // zero-row path instead of failing on a null table.
                DataTable dtbl = new DataTable();
                // The "all" branch adds no factortype condition, so every type within the current
                // fpCode is searched. factorUserQuery is always empty here because
                // FactorSearch_Load never sets it for "all".
                if (fType == "all")
                {
                    // Exact mode: each listed column must equal the whole trimmed text, so a
                    // partial name finds nothing.
                    if (radioButton1.Checked)
                    {
                        // The code column is compared only when Class1.IsNumber accepts the raw,
                        // untrimmed textBox1.Text. Otherwise the query at 454 drops that
                        // comparison and keeps the other six. For example, "1205" is also checked
                        // against code, while "abc" is not.
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    // A separate if rather than an else. Both radio buttons sit in groupPanel1, so
                    // checking one clears the other and only one branch runs. radioButton2 starts
                    // checked, which makes contains mode the default.
                    if (radioButton2.Checked)
                    {

                        // Contains mode: all seven columns, code included and with no IsNumber
                        // test, are matched with LIKE '%text%'. For example, "12" matches any row
                        // where any of those columns contains 12 anywhere.
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }


                // The evbera search differs from the others in two ways: it never appends
                // factorUserQuery, and it sorts newest date first. The other branches have no
                // ORDER BY, so their row order is whatever the database returns.
                if (fType == "evbera")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            // Numeric exact search restricted to factortype 'evbera'. The ORDER BY
                            // replaces the factorUserQuery suffix that the other types put at this
                            // position.
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'evbera' and factorHeader.fpCode = " + PublicVars.fpCode + " order by factorHeader.date desc");
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'evbera' and factorHeader.fpCode = " + PublicVars.fpCode + " order by factorHeader.date desc");
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'evbera' and factorHeader.fpCode = " + PublicVars.fpCode + " order by factorHeader.date desc");
                    }
                }


                // Same three query shapes as the "all" branch, plus the condition factortype =
                // 'foroosh' and the permission-based factorUserQuery. The branches that follow
                // repeat this pattern, each with its own type literal.
                if (fType == "foroosh")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'foroosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'foroosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    if (radioButton2.Checked)
                    {

                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'foroosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }


                // Purchase-type branch. FactorSearch_Load restricts it to the current user unless
                // HasAccessIUD grants "factorkharidfactorshow".
                if (fType == "kharid")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'kharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'kharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'kharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }

                // Restricted through factorUserQuery unless "factorbforooshfactorshow" is granted.
                // The three queries differ from the others only in the type literal.
                if (fType == "bforoosh")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'bforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'bforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'bforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }


                // Restricted unless "factorbkharidfactorshow" is granted.
                if (fType == "bkharid")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'bkharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'bkharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'bkharid' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }


                // Restricted unless "factorpamanifactorshow" is granted.
                if (fType == "pamani")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'pamani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'pamani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'pamani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }

                // Restricted unless "factordamanifactorshow" is granted.
                if (fType == "damani")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'damani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'damani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'damani' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }

                // The last type branch. The fType values these branches handle are the only ones
                // that produce rows. Any other value leaves dtbl empty.
                if (fType == "pishfactorforoosh")
                {
                    if (radioButton1.Checked)
                    {
                        if (Class1.IsNumber(textBox1.Text))
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or factorHeader.code = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'pishfactorforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                        else
                        {
                            dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname = '" + searchText + "' or hafamily = '" + searchText + "' or honame = '" + searchText + "' or factorHeader.description = '" + searchText + "' or baseCode = '" + searchText + "' or date = '" + searchText + "') and factorheader.factortype = 'pishfactorforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        dtbl = DBManagement.MainAction.PublicSelect("select factorHeader.date,factorHeader.pk,contacts.haname,contacts.hafamily,contacts.honame,factorHeader.baseCode,factorHeader.code,factorHeader.customerPK,factorHeader.description,factorHeader.factorType from factorHeader inner join contacts on factorHeader.customerpk = contacts.pk where (haname like('%" + searchText + "%') or hafamily like('%" + searchText + "%') or honame like('%" + searchText + "%') or factorHeader.description like('%" + searchText + "%') or factorHeader.code like('%" + searchText + "%') or baseCode like ('%" + searchText + "%') or date like ('%" + searchText + "%')) and factorheader.factortype = 'pishfactorforoosh' and factorHeader.fpCode = " + PublicVars.fpCode + " " + factorUserQuery);

                    }
                }
                // With no matches the grid is still cleared, so rows from an earlier search do not
                // remain next to a zero count.
                if (dtbl.Rows.Count < 1)
                {
                    grid1.Rows.Clear();
                }
                else
                {
                    grid1.Rows.Clear();
                    // Adding the known number of blank rows in one call, with AllowUserToAddRows
                    // off, makes grid row j line up with dtbl row j. No trailing new-row
                    // placeholder shifts the indexes.
                    grid1.Rows.Add(dtbl.Rows.Count);
                    for (int j = 0; j < dtbl.Rows.Count; j++)
                    {
                        // The designer hides the pk column. Grid_Select later reads this string
                        // back and converts it with Convert.ToInt64.
                        grid1["pk", j].Value = dtbl.Rows[j]["pk"].ToString();
                        // Surname, given name and the third name part are joined with spaces and
                        // then trimmed. For example, hafamily "X", haname "Y" and an empty honame
                        // give "X Y " and then "X Y".
                        grid1["customer", j].Value = (dtbl.Rows[j]["hafamily"].ToString() + " " + dtbl.Rows[j]["haname"].ToString() + " " + dtbl.Rows[j]["honame"].ToString()).Trim();
                        grid1["description", j].Value = dtbl.Rows[j]["description"].ToString();
                        grid1["code", j].Value = dtbl.Rows[j]["code"].ToString();
                        grid1["baseCode", j].Value = dtbl.Rows[j]["baseCode"].ToString();
                        grid1["date", j].Value = dtbl.Rows[j]["date"].ToString();
                        // These ifs are independent, but each compares against a different
                        // literal, so at most one fires per row. A type matching none of them
                        // leaves the cell's Value and Tag null. Grid_Select then throws on
                        // Tag.ToString() and reports that the record cannot be shown. The column's
                        // designer Name is "factorType", which is why this string finds it.
                        if (dtbl.Rows[j]["factorType"].ToString() == "resid")
                        {
                            // Value holds the label shown to the user. Tag keeps the raw type
                            // code, because Grid_Select compares the Tag and not the label.
                            grid1["factorType", j].Value = "رسید انبار ";
                            grid1["factorType", j].Tag = "resid";
                        }
                        // resid, havaleh, havalehcarfix and avaledore rows get labels, but
                        // Grid_Select's "all" branch has no case for them. Choosing such a row in
                        // that mode opens nothing and shows no message.
                        if (dtbl.Rows[j]["factorType"].ToString() == "havaleh")
                        {
                            grid1["factorType", j].Value = "حواله انبار ";
                            grid1["factorType", j].Tag = "havaleh";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "havalehcarfix")
                        {
                            grid1["factorType", j].Value = "حواله انبار تعمیرگاه";
                            grid1["factorType", j].Tag = "havalehcarfix";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "avaledore")
                        {
                            grid1["factorType", j].Value = "اول دوره";
                            grid1["factorType", j].Tag = "avaledore";
                        }
                        // cylenia rows only appear in "all" mode, since no search branch filters
                        // on this type. Grid_Select opens them in the separate KhadamatFactor
                        // form.
                        if (dtbl.Rows[j]["factorType"].ToString() == "cylenia")
                        {
                            grid1["factorType", j].Value = "فروش تعمیرگاه اتومبیل";
                            grid1["factorType", j].Tag = "cylenia";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "foroosh")
                        {
                            grid1["factorType", j].Value = "فروش";
                            grid1["factorType", j].Tag = "foroosh";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "evbera")
                        {
                            grid1["factorType", j].Value = "صندوق فروشگاهی";
                            grid1["factorType", j].Tag = "evbera";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "kharid")
                        {
                            grid1["factorType", j].Value = "خرید";
                            grid1["factorType", j].Tag = "kharid";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "bforoosh")
                        {
                            grid1["factorType", j].Value = "برگشت از فروش";
                            grid1["factorType", j].Tag = "bforoosh";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "bkharid")
                        {
                            grid1["factorType", j].Value = "برگشت از خرید";
                            grid1["factorType", j].Tag = "bkharid";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "pamani")
                        {
                            grid1["factorType", j].Value = "پرداخت امانی";
                            grid1["factorType", j].Tag = "pamani";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "damani")
                        {
                            grid1["factorType", j].Value = "دریافت امانی";
                            grid1["factorType", j].Tag = "damani";
                        }
                        if (dtbl.Rows[j]["factorType"].ToString() == "pishfactorforoosh")
                        {
                            grid1["factorType", j].Value = "پیش فاکتور فروش";
                            grid1["factorType", j].Tag = "pishfactorforoosh";
                        }
                    }
                }
                // Because AllowUserToAddRows is off, this count equals the number of matches, and
                // it is 0 after an empty result.
                resCount.Text = "تعداد یافت شده : " + grid1.Rows.Count;
                // Focus moves to the grid so the user can choose a row with the arrow keys and
                // Return right away. Insert returns focus to the search box.
                grid1.Focus();
                grid1.Select();
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query shows only the exception text.
                // If PublicSelect throws, the grid has not been cleared yet and keeps the previous
                // results.
                MessageBox.Show(ex.Message);
                
            }
        }

        /// <summary>
        /// Acts on the grid's current row. In "all" mode it opens that record's own form. In
        /// "evbera" mode and every other mode it stores the pk in a static and closes this form, so
        /// the form that opened the search can read the choice. The whole method relies on the
        /// catch block below for an empty grid, a missing Tag or a bad pk.
        /// </summary>
        private void Grid_Select()
        {
            try
            {
                // The type ifs below are independent, and each one re-reads the current row's Tag.
                // Only the one whose literal matches does anything.
                if (fType == "all")
                {
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "cylenia")
                    {

                        // Each type is guarded by its own permission key. When access is refused,
                        // a notice is shown and nothing opens.
                        if (Class1.HasAccess("khadamatFactor"))
                        {
                            // The target row's pk is passed through the static dPK1 field, which
                            // is assigned after the form is built and before it is shown. The 0
                            // given to the constructor is not the row key.
                            CyleNia.KhadamatFactor frm = new CyleNia.KhadamatFactor(0);
                            CyleNia.KhadamatFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            // Modal, so Grid_Select does not return until the opened form closes.
                            // The evbera case below is also modal.
                            frm.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }


                    }
                    // Opened modeless with Show, so the search form stays usable and several
                    // records can be open at once. dPK1 is static, so it is shared by every
                    // MainFormFactor instance and holds the key of the last row opened.
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "foroosh")
                    {
                        if (Class1.HasAccess("MainFormforoosh"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("foroosh", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }

                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "evbera")
                    {
                        if (Class1.HasAccess("evbera"))
                        {
                            Evbera.EvberaMain frm = new Evbera.EvberaMain();
                            Evbera.EvberaMain.dPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    // From here on, the permission key is "MainForm" followed by the type code,
                    // and the same code is passed as the first constructor argument.
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "kharid")
                    {
                        if (Class1.HasAccess("MainFormkharid"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("kharid", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "bforoosh")
                    {
                        if (Class1.HasAccess("MainFormbforoosh"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("bforoosh", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "bkharid")
                    {
                        if (Class1.HasAccess("MainFormbkharid"))
                        {

                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("bkharid", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "pamani")
                    {
                        if (Class1.HasAccess("MainFormpamani"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("pamani", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "damani")
                    {
                        if (Class1.HasAccess("MainFormdamani"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("damani", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "pishfactorforoosh")
                    {
                        if (Class1.HasAccess("MainFormpishfactorforoosh"))
                        {
                            Selletra.MainFormFactor frm = new Selletra.MainFormFactor("pishfactorforoosh", "advance");
                            Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                }
                else if ((fType == "evbera"))
                {
                    // Picker mode. The evbera search already limits rows to factortype 'evbera',
                    // so every row that search produced passes this check.
                    if (grid1["factorType", grid1.CurrentCell.RowIndex].Tag.ToString() == "evbera")
                    {
                        if (Class1.HasAccess("evbera"))
                        {
                            // The choice is returned rather than opened: the pk goes into the
                            // static EvberaMain.dPK, and the form closes for the caller to pick it
                            // up.
                            Evbera.EvberaMain.dPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                    }
                }
                else
                {
                    // For the remaining modes, neither the Tag nor a permission is checked here.
                    // The pk is written to one of two statics depending on
                    // PublicVars.customizeName, and the form closes.
                    if (PublicVars.customizeName == "CylaNo")
                    {
                        Customization.CylaNo.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    }
                    else
                    {
                        Selletra.MainFormFactor.dPK1 = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    }
                    this.Close();
                    
                }
            }
            catch
            {
                // A single message covers every failure: no current row (CurrentCell is null on an
                // empty grid), a null Tag, a pk that cannot be converted, or an exception from a
                // form opened above.
                MessageBox.Show("این فاکتور قابل مشاهده نیست");
            }
        }

        /// <summary>
        /// Runs before the user can search. It applies the shared grid template, adds the current
        /// fpName and userName to the title, and decides whether factorUserQuery restricts results.
        /// </summary>
        private void FactorSearch_Load(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            cls.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;


            // When HasAccessIUD refuses the type's show permission, searches keep only rows the
            // current user created. For example, with userPK 7 the query ends with "fpCode = 3
            // and factorHeader.userPK = 7", and the leading space keeps the clauses apart. The
            // "all" and "evbera" modes are never restricted this way.
            if (fType == "kharid")
            {
                if (Class1.HasAccessIUD("factorkharidfactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }

            // Same rule for foroosh, using permission key "factorforooshfactorshow". The remaining
            // checks follow the pattern "factor" + type + "factorshow".
            if (fType == "foroosh")
            {
                if (Class1.HasAccessIUD("factorforooshfactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }



            if (fType == "bkharid")
            {
                if (Class1.HasAccessIUD("factorbkharidfactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }
            if (fType == "bforoosh")
            {
                if (Class1.HasAccessIUD("factorbforooshfactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }

            if (fType == "pamani")
            {
                if (Class1.HasAccessIUD("factorpamanifactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }
            if (fType == "damani")
            {
                if (Class1.HasAccessIUD("factordamanifactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }

            if (fType == "pishfactorforoosh")
            {
                if (Class1.HasAccessIUD("factorpishfactorforooshfactorshow") == false)
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
            }

        }

        /// <summary>
        /// Normalises the letter input. Whenever the last character is the Persian yeh (U+06CC),
        /// every occurrence in the box is replaced with the Arabic yeh (U+064A).
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // On empty text, Length - 1 is -1, so Substring throws, and the empty catch
                // ignores it. Assigning Text below raises TextChanged again, but the last
                // character is then no longer U+06CC, so the recursion stops after one extra pass.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    // Assigning Text moves the caret, so this puts it back at the end, where the
                    // user can keep typing.
                    textBox1.Select(textBox1.Text.Length, 1);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// A double-click anywhere on the grid acts on whichever row is current, which is the same
        /// path Return uses.
        /// </summary>
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid_Select();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the grid opens or returns the current row. The form-level KeyDown also
            // sees this key through KeyPreview, but only passes it to CallHotWideKey.
            if (e.KeyCode == Keys.Return)
            {
                Grid_Select();
            }
        }
    }
}
