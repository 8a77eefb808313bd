/*
 * Opens, from this control, the document behind the current row of grid1, or starts a new document
 * for the contact the control shows. GoToSource reads the row's source and pk columns, checks the
 * user's permission with Class1.HasAccess and opens the matching form modally. It then reloads the
 * grid with StartGetInfo, using the control's contactPK, firstDate, secondDate and hfName, and
 * puts the selection back through gotoCurrentPosition. currentPosition is the state these two
 * share: GoToSource writes it before the dialog opens and gotoCurrentPosition reads it after the
 * reload. The context-menu handlers follow the same check, open and dispose steps; some preset the
 * customer through static fields and call GetInfo afterwards, while others only set refresh.
 */
using System;

using System.Windows.Forms;

using Public;
using Hesabdari;
using Telerik.WinControls.UI;
using System.Data.SqlClient;


namespace WindowsFormsControlLibrary1
{
    public partial class SoorathesabAshkhas : UserControl
    {
        /// <summary>
        /// Chooses one form for each document kind by comparing the current row's source text for
        /// exact, case-sensitive equality. A source that is not listed fails every test and nothing
        /// happens. Each allowed branch returns right after reselecting the row, so at most one
        /// form opens per call. A denied branch shows the message and then keeps testing the same
        /// source against the later kinds, which cannot match, so the call ends without opening
        /// anything.
        /// </summary>
        void GoToSource() { 
            // With an empty grid there is no current row to read, so the method does nothing.
            if(grid1.Rows.Count>0)
            {        
                // The KhadamatFactor form gets the key twice: first through its static factorPK,
                // which is assigned before the instance is built, and then through its
                // constructor.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "cylenia")
                {
                    if (Class1.HasAccess("khadamatFactor"))
                    {
                        // The key is stored before the dialog opens so that gotoCurrentPosition
                        // can find the same row again once the grid has been rebuilt.
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        CyleNia.KhadamatFactor.factorPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        CyleNia.KhadamatFactor foroosh = new CyleNia.KhadamatFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                        // ShowDialog blocks until the user closes the form, so the reload below
                        // runs only after the form is closed.
                        foroosh.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here explicitly.
                        foroosh.Dispose();
                        // Reloads with the same contact, date range and hfName the control was
                        // already showing, so the list keeps its filter.
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        // If the row with the stored key is not found after the reload, the
                        // selection stays wherever the reload left it.
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // SanadHesabdari takes the key as text, so here pk is passed through ToString
                // instead of Convert.ToInt64.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "hesabdari")
                {
                    if (Class1.HasAccess("SanadHesabdari"))
                    {
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        Hesabdari.SanadHesabdari sanadHesabdari = new Hesabdari.SanadHesabdari(grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString());
                        sanadHesabdari.ShowDialog();
                        sanadHesabdari.Dispose();
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // SHShowHesabToHesab gets its key only through the static sanadPK. That field is
                // assigned after the instance is constructed and before ShowDialog, so the
                // constructor runs before the key is set.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "hesabtohesab")
                {
                    if (Class1.HasAccess("hesabToHesab"))
                    {
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        Hesabdari.SHShowHesabToHesab showHesabToHesab = new Hesabdari.SHShowHesabToHesab();
                        Hesabdari.SHShowHesabToHesab.sanadPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        showHesabToHesab.ShowDialog();
                        showHesabToHesab.Dispose();
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // This branch and the pishfactorforoosh, kharid, bforoosh, bkharid, pamani and
                // damani branches each use a permission key made of MainForm plus the source text.
                // Each also passes that same text to MainFormFactor as the document kind.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "foroosh")
                {
                    if (Class1.HasAccess("MainFormforoosh"))
                    {
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        // With the CylaNo customization the customized invoice form is used.
                        // Otherwise the standard one opens. The second argument names the document
                        // kind and must match the source value.
                        if(PublicVars.customizeName == "CylaNo")
                        {
                            Customization.CylaNo.MainFormFactor foroosh = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "foroosh");
                            foroosh.ShowDialog();
                            foroosh.Dispose();
                        }
                        else
                        {
                            Selletra.MainFormFactor foroosh = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "foroosh");
                            foroosh.ShowDialog();
                            foroosh.Dispose();
                        }
                        
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Opens the same form as foroosh, with the kind pishfactorforoosh; the CylaNo
                // choice is made again from PublicVars.customizeName on each call.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "pishfactorforoosh")
                {
                    if (Class1.HasAccess("MainFormpishfactorforoosh"))
                    {
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        if (PublicVars.customizeName == "CylaNo")
                        {
                            Customization.CylaNo.MainFormFactor foroosh = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "pishfactorforoosh");
                            foroosh.ShowDialog();
                            foroosh.Dispose();
                        }
                        else
                        {
                            Selletra.MainFormFactor foroosh = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "pishfactorforoosh");
                            foroosh.ShowDialog();
                            foroosh.Dispose();
                        }
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Rows of this kind open in CRM.PishFactorForoosh instead of MainFormFactor. They
                // check MainFormpishfactorforoosh, the same key as the branch above, so one grant
                // covers both kinds.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "pishfactorquick")
                {
                    if (Class1.HasAccess("MainFormpishfactorforoosh"))
                    {
                        currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                        refresh = true;
                        CRM.PishFactorForoosh foroosh = new CRM.PishFactorForoosh(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                        foroosh.ShowDialog();
                        foroosh.Dispose();
                        StartGetInfo(contactPK, firstDate, secondDate, hfName);
                        gotoCurrentPosition();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // This is the only branch with no HasAccess check and no return. It is an if/else:
                // every kind tested after it sits in the else block. Once a row is an order
                // nothing further is compared; when it is not, control goes straight to those
                // tests.
                if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "order")
                {
                    currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                    refresh = true;
                    // Orders takes four values: the control's contactPK, the row's exPK and exType
                    // columns, and the row's pk. It is the only branch that reads columns beyond
                    // source and pk.
                    Selletra.Orders kharid = new Selletra.Orders(Convert.ToInt64(contactPK), Convert.ToInt64(grid1["exPK", grid1.CurrentCell.RowIndex].Value), Convert.ToString(grid1["exType", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                    kharid.ShowDialog();
                    kharid.Dispose();
                    StartGetInfo(contactPK, firstDate, secondDate, hfName);
                    gotoCurrentPosition();
                }
                else
                {
                    // Reached only when source is not order. A denied branch in here keeps testing
                    // the later kinds, just like the branches above.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "evbera")
                    {
                        // EvberaMain gets its key through the static dPK, assigned after
                        // construction and before ShowDialog, in the same way as
                        // SHShowHesabToHesab.
                        if (Class1.HasAccess("evbera"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Evbera.EvberaMain EvberaMain = new Evbera.EvberaMain();
                            Evbera.EvberaMain.dPK = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            EvberaMain.ShowDialog();
                            EvberaMain.Dispose();
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Follows the same CylaNo-or-standard choice as foroosh, with the kind kharid.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "kharid")
                    {
                        if (Class1.HasAccess("MainFormkharid"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            if (PublicVars.customizeName == "CylaNo")
                            {
                                Customization.CylaNo.MainFormFactor kharid = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "kharid");
                                kharid.ShowDialog();
                                kharid.Dispose();
                            }
                            else
                            {
                                Selletra.MainFormFactor kharid = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "kharid");
                                kharid.ShowDialog();
                                kharid.Dispose();
                            }
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Follows the same pattern, with the kind bforoosh passed to whichever
                    // MainFormFactor is chosen.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "bforoosh")
                    {
                        if (Class1.HasAccess("MainFormbforoosh"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            if (PublicVars.customizeName == "CylaNo")
                            {
                                Customization.CylaNo.MainFormFactor bforoosh = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bforoosh");
                                bforoosh.ShowDialog();
                                bforoosh.Dispose();
                            }
                            else
                            {
                                Selletra.MainFormFactor bforoosh = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bforoosh");
                                bforoosh.ShowDialog();
                                bforoosh.Dispose();
                            }
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // This kind has no CylaNo variant and always opens in the standard invoice
                    // form.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "bkhadamatcarfix")
                    {
                        // The permission key MainFormbKhadamatCylenia does not follow the MainForm
                        // plus source pattern of the neighbouring branches, though the kind passed
                        // to the form is still the source text.
                        if (Class1.HasAccess("MainFormbKhadamatCylenia"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Selletra.MainFormFactor bforoosh = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bkhadamatcarfix");
                            bforoosh.ShowDialog();
                            bforoosh.Dispose();
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Follows the same pattern, with the kind bkharid.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "bkharid")
                    {
                        if (Class1.HasAccess("MainFormbkharid"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            if (PublicVars.customizeName == "CylaNo")
                            {
                                Customization.CylaNo.MainFormFactor bkharid = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bkharid");
                                bkharid.ShowDialog();
                                bkharid.Dispose();
                            }
                            else
                            {
                                Selletra.MainFormFactor bkharid = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "bkharid");
                                bkharid.ShowDialog();
                                bkharid.Dispose();
                            }
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Follows the same pattern, with the kind pamani.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "pamani")
                    {
                        if (Class1.HasAccess("MainFormpamani"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            if (PublicVars.customizeName == "CylaNo")
                            {
                                Customization.CylaNo.MainFormFactor pamani = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "pamani");
                                pamani.ShowDialog();
                                pamani.Dispose();
                            }
                            else
                            {
                                Selletra.MainFormFactor pamani = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "pamani");
                                pamani.ShowDialog();
                                pamani.Dispose();
                            }
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Follows the same pattern, with the kind damani; it is the last of the
                    // MainFormFactor kinds.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "damani")
                    {
                        if (Class1.HasAccess("MainFormdamani"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            if (PublicVars.customizeName == "CylaNo")
                            {
                                Customization.CylaNo.MainFormFactor damani = new Customization.CylaNo.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "damani");
                                damani.ShowDialog();
                                damani.Dispose();
                            }
                            else
                            {
                                Selletra.MainFormFactor damani = new Selletra.MainFormFactor(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "damani");
                                damani.ShowDialog();
                                damani.Dispose();
                            }
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Khazaneh.Daryaft is opened here with the row's pk in its constructor. The
                    // دریافت menu handler uses the parameterless constructor instead and presets
                    // the customer.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "daryaft")
                    {
                        if (Class1.HasAccess("Daryaft"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Daryaft daryaft = new Khazaneh.Daryaft(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            daryaft.ShowDialog();
                            daryaft.Dispose();
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    // Mirrors the daryaft branch, for Khazaneh.Pardakht and the Pardakht
                    // permission.
                    if (grid1["source", grid1.CurrentCell.RowIndex].Value.ToString() == "pardakht")
                    {
                        if (Class1.HasAccess("Pardakht"))
                        {
                            currentPosition = Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value);
                            refresh = true;
                            Khazaneh.Pardakht pardakht = new Khazaneh.Pardakht(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
                            pardakht.ShowDialog();
                            pardakht.Dispose();
                            StartGetInfo(contactPK, firstDate, secondDate, hfName);
                            gotoCurrentPosition();
                            return;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            } 
        }

        /// <summary>
        /// Scans the rows in order and compares the text of each row's pk with the text of
        /// currentPosition. The loop does not stop at a match, so when several rows carry the same
        /// pk the last one becomes current. Only pk is compared, not source, so a row of another
        /// kind with an equal key also matches. Example: currentPosition 1052 and rows with pk
        /// 1050, 1052 and 1060 make row 1 current.
        /// </summary>
        void gotoCurrentPosition()
        {
            // A zero currentPosition skips the search entirely. The menu handlers neither set it
            // nor call this method.
            if (currentPosition != 0)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Both sides go through ToString, so a match needs the cell's text to equal
                    // the digits of the long exactly.
                    if (grid1["pk", i].Value.ToString() == currentPosition.ToString())
                    {
                        // Making the baseCode cell of the matched row current is what moves the
                        // grid's selection to that row.
                        grid1.CurrentCell = grid1["baseCode", i];
                    }
                }
            }
        }
        /// <summary>
        /// Opens Khazaneh.Daryaft for the contact this control shows, with no row key. The customer
        /// is handed over through two static fields: the key, and the name that
        /// Class1.GetCustomerName looks up over PublicVars.publicConString. Both are set after the
        /// instance is built and before ShowDialog.
        /// </summary>
        private void دریافتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Class1 instance is created before the permission check and is used only for the
            // name lookup.
            Class1 c = new Class1();
            if (Class1.HasAccess("Daryaft"))
            { 
                refresh = true;
                Khazaneh.Daryaft daryaft1 = new Khazaneh.Daryaft();
                Khazaneh.Daryaft.customerPK = Convert.ToInt64(contactPK);
                Khazaneh.Daryaft.customerName = c.GetCustomerName(Convert.ToInt64(contactPK), Public.PublicVars.publicConString);
                daryaft1.ShowDialog();
                daryaft1.Dispose();
                // Afterwards GetInfo is called rather than StartGetInfo with explicit arguments.
                // currentPosition is not set and gotoCurrentPosition is not called, so no row is
                // reselected here.
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Mirrors the دریافت handler for Khazaneh.Pardakht, with the same static customerPK and
        /// customerName handoff and the same GetInfo call afterwards.
        /// </summary>
        private void پرداختToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As in the handler above, this instance exists only to call GetCustomerName and is
            // built even when access is denied.
            Class1 c = new Class1();
            if (Class1.HasAccess("Pardakht"))
            { 
                refresh = true;
                Khazaneh.Pardakht pardakht1 = new Khazaneh.Pardakht();
                Khazaneh.Pardakht.customerPK = Convert.ToInt64(contactPK);
                Khazaneh.Pardakht.customerName = c.GetCustomerName(Convert.ToInt64(contactPK), Public.PublicVars.publicConString);
                pardakht1.ShowDialog();
                pardakht1.Dispose();
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// MainFormFactor is built with the kind kharid and the text advance. The customer is
        /// supplied afterwards through the static customerPK, before the dialog is shown.
        /// </summary>
        private void خریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormkharid"))
            { 
                refresh = true;
                // The standard invoice form is used here even under the CylaNo customization,
                // unlike rows opened from GoToSource.
                Selletra.MainFormFactor kharidfacrot1 = new Selletra.MainFormFactor("kharid", "advance");
                // customerPK is static and shared by every MainFormFactor. Each of the four
                // invoice handlers here assigns it before ShowDialog, so a value left over from an
                // earlier open is replaced each time.
                Selletra.MainFormFactor.customerPK = Convert.ToInt64(contactPK);
                kharidfacrot1.ShowDialog();
                kharidfacrot1.Dispose();
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Follows the same steps as the kharid handler, with the kind foroosh and the
        /// MainFormforoosh permission.
        /// </summary>
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormforoosh"))
            { 
                refresh = true;
                Selletra.MainFormFactor kharidfacrot1 = new Selletra.MainFormFactor("foroosh", "advance");
                Selletra.MainFormFactor.customerPK = Convert.ToInt64(contactPK);
                kharidfacrot1.ShowDialog();
                kharidfacrot1.Dispose();
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Follows the same steps, with the kind bkharid and the MainFormbkharid permission.
        /// </summary>
        private void برگشتازخریدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbkharid"))
            {
                refresh = true;
                Selletra.MainFormFactor kharidfacrot1 = new Selletra.MainFormFactor("bkharid", "advance");
                Selletra.MainFormFactor.customerPK = Convert.ToInt64(contactPK);
                kharidfacrot1.ShowDialog();
                kharidfacrot1.Dispose();
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Follows the same steps, with the kind bforoosh and the MainFormbforoosh permission.
        /// </summary>
        private void برگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("MainFormbforoosh"))
            {
                refresh = true;
                Selletra.MainFormFactor kharidfacrot1 = new Selletra.MainFormFactor("bforoosh", "advance");
                Selletra.MainFormFactor.customerPK = Convert.ToInt64(contactPK);
                kharidfacrot1.ShowDialog();
                kharidfacrot1.Dispose();
                GetInfo();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens Khazaneh.Hazineh without passing a customer or a key. Unlike the handlers above,
        /// it does not call GetInfo afterwards; only refresh is set.
        /// </summary>
        private void ثبتهزینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Hazineh"))
            {
                refresh = true;
                Khazaneh.Hazineh Frm_79 = new Khazaneh.Hazineh();
                Frm_79.ShowDialog();
                Frm_79.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Like the Hazineh handler: no customer is passed and GetInfo is not called, only refresh
        /// is set.
        /// </summary>
        private void سایردرآمدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("sayerDaramadha"))
            {
                refresh = true;
                Khazaneh.Daramad frm_84 = new Khazaneh.Daramad();
                frm_84.ShowDialog();
                frm_84.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Like the Hazineh handler, with the VarizSoodeBanki permission and form.
        /// </summary>
        private void واریزسودبانکیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VarizSoodeBanki"))
            {
                refresh = true;
                Khazaneh.VarizSoodeBanki Frm_85 = new Khazaneh.VarizSoodeBanki();
                Frm_85.ShowDialog();
                Frm_85.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Like the Hazineh handler, with the VarizNaqdi permission and form.
        /// </summary>
        private void جابجاییبینصندوقوبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("VarizNaqdi"))
            {
                refresh = true;
                Khazaneh.VarizNaqdi Frm_90 = new Khazaneh.VarizNaqdi();
                Frm_90.ShowDialog();
                Frm_90.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Uses the parameterless SanadHesabdari constructor, whereas GoToSource passes the row's
        /// pk as a string. As in the other Khazaneh-style handlers, GetInfo is not called.
        /// </summary>
        private void سندحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SanadHesabdari"))
            {
                refresh = true;
                Hesabdari.SanadHesabdari frm_23 = new Hesabdari.SanadHesabdari();
                frm_23.ShowDialog();
                frm_23.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
