/*
 * Handles the main form's menu and button clicks. Most handlers build a child form, pass it to
 * OpenForm, and then show it, either modelessly with Show or modally with ShowDialog. Some
 * handlers first check a permission key with Public.Class1.HasAccess and show an information box
 * instead when it returns false. A timer handler sends pending Telegram rows from smHistory, one
 * row per tick, and marks each row busy before sending it. Another handler toggles panelEx6 and
 * saves its state for each user and fpCode in CustomVariables.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MainForm
{
    //main Form
    public partial class MainForm2 : Form
    {
        #region MainMenuClicks

        /// <summary>
        /// Gated by the MainFormHavaleh key. The form gets the "havaleh" argument and is shown with
        /// Show, so the main form stays usable while it is open.
        /// </summary>
        private void حوالهانبارToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormHavaleh"))
            {
                Selletra.ResidHavaleh R = new Selletra.ResidHavaleh("havaleh");
                OpenForm(R);
                R.Show();
            }
            else
            {
                // Every permission-gated handler in this file shows this same box when HasAccess
                // returns false. No form is created in that case.
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }
        /// <summary>
        /// Opens RHReport1 modally. The next handler does exactly the same for a second menu item,
        /// so any change to one should be made to both.
        /// </summary>
        private void گزارشرسیدحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Reports.SelleTra.RHReport1 Rs = new Reports.SelleTra.RHReport1();
            OpenForm(Rs);
            Rs.ShowDialog();
        }

        private void گزارشرسیدحوالهToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Reports.SelleTra.RHReport1 Rs = new Reports.SelleTra.RHReport1();
            OpenForm(Rs);
            Rs.ShowDialog();
        }

        private void درختوارهحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dossiers.Mali.Derakhtvareh d = new Dossiers.Mali.Derakhtvareh();
            OpenForm(d);
            d.ShowDialog();
        }

        /// <summary>
        /// buttonItem23 further down opens the same Khadamat form modally.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Dossiers.Product.Khadamat k = new Dossiers.Product.Khadamat();
            OpenForm(k);
            k.ShowDialog();
        }

        /// <summary>
        /// Gated by the productsreport key. The same string is passed to ProductsSelect, just as
        /// gardeshkala and khabekala are passed by the later handlers that open it.
        /// </summary>
        private void گزارشکلیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("productsreport"))
            {
                Public.ProductsSelect d = new Public.ProductsSelect("productsreport");
                OpenForm(d);
                d.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
                
        }

        private void استعلامکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.EstelamKala e1 = new Public.EstelamKala();
            OpenForm(e1);
            e1.Show();
        }

        /// <summary>
        /// cpPKs holds exactly one value, 1, and is passed to ProductSearch1 along with
        /// "DKProduct".
        /// </summary>
        private void استعلامقیمتکالاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var cpPKs = new List<int>();
            cpPKs.Add(1);

            Public.ProductSearch1 p1 = new Public.ProductSearch1("DKProduct", cpPKs);
            OpenForm(p1);
            p1.ShowDialog();

        }

        /// <summary>
        /// The report form is constructed with two empty strings as its arguments.
        /// </summary>
        private void ترازآزمایشی6ستونیدرسطحکلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col T = new Hesabdari.ReportsHesabdari.TarazAzemayeshi.TarazAzemayeshiKol6Col("", "");
            OpenForm(T);
            T.ShowDialog();
        }

        private void گزارشکالاهایامانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.SelleTra.Amani A = new Reports.SelleTra.Amani();
            OpenForm(A);
            A.Show();
        }

        /// <summary>
        /// Declared async void so the awaited Telegram sends return control to the UI thread
        /// instead of blocking it. The timer can tick again while a send is still awaited.
        /// </summary>
        private async void TelegramTimer_Tick(object sender, EventArgs e)
        {
            // Runs only when telegramServer equals 1. With any other value the tick does nothing.
            if (Public.PublicVars.telegramServer == 1)
            {
                Public.Class1 cls1 = new Public.Class1();
                Public.DBManagement.MainAction MA1 = new Public.DBManagement.MainAction();


                System.Data.DataTable DT = new System.Data.DataTable();
                // Fetches every pending row, but only Rows[0] is used. A backlog of five rows
                // therefore takes five ticks to work through.
                DT = MA1.PublicSelectThread("select * from smHistory where smtype = 'telegram' and busy = 0 and sent = 0", Public.PublicVars.publicConString);
                if (DT.Rows.Count > 0)
                {

                    // The row is marked busy before any await. A tick that fires during the send
                    // filters on busy = 0, so it skips this row. For example, if pk 57 is in
                    // flight, the next tick picks the following pending row.
                    MA1.PublicIUDThread("update smhistory set busy = 1 where pk = " + Convert.ToInt64(DT.Rows[0]["pk"]), Public.PublicVars.publicConString);
                    // Rows whose fileType is neither "text" nor "image" are still marked busy, but
                    // no send runs for them.
                    if (DT.Rows[0]["fileType"].ToString() == "text") //متن
                    {
                        await cls1.SendMessageViaTelegram(DT.Rows[0]["token"].ToString(), DT.Rows[0]["contactUserName"].ToString(), DT.Rows[0]["messageText"].ToString(), DT.Rows[0]["ip"].ToString(), Convert.ToInt64(DT.Rows[0]["sanadPK"]), DT.Rows[0]["sanadType"].ToString(), Convert.ToInt64(DT.Rows[0]["pk"]));
                    }
                    if (DT.Rows[0]["fileType"].ToString() == "image") //عکس
                    {
                        // Image rows must hold bytes in the file column; the cast throws
                        // InvalidCastException if they do not.
                        byte[] fi = (byte[])DT.Rows[0]["file"];
                        // The image is written under the temp folder beside the executable and
                        // named by pk, so pk 57 becomes temp\57.jpg. The next line rebuilds the
                        // same path for the send, so the two expressions must change together.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", DT.Rows[0]["pk"].ToString() + ".jpg", fi);
                        await cls1.SendImageViaTelegram(DT.Rows[0]["token"].ToString(), DT.Rows[0]["contactUserName"].ToString(), Application.StartupPath + "\\temp\\" + DT.Rows[0]["pk"].ToString() + ".jpg", DT.Rows[0]["messageText"].ToString(), DT.Rows[0]["ip"].ToString(), Convert.ToInt64(DT.Rows[0]["sanadpk"]), DT.Rows[0]["sanadType"].ToString(), Convert.ToInt64(DT.Rows[0]["pk"]));
                    }
                }
                // Disposed whether or not a row was found.
                DT.Dispose();
            }
           
        }

        private void تحویلکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Selletra.TahvilKala V1 = new Selletra.TahvilKala();
            OpenForm(V1);
            V1.ShowDialog();
        }

        private void وامToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.Vam.VamMainForm V1 = new Hesabdari.Vam.VamMainForm();
            OpenForm(V1);
            V1.ShowDialog();
        }

        private void تحریردفاترToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.TahrirDafaterCPMahaneh frm = new Hesabdari.TahrirDafaterCPMahaneh();
            OpenForm(frm);
            frm.ShowDialog();
        }

        private void گردشکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public.ProductsSelect d = new Public.ProductsSelect("gardeshkala");
            OpenForm(d);
            d.ShowDialog();
        }

        /// <summary>
        /// A form shown with ShowDialog is only hidden when it closes, not disposed, so it is
        /// disposed here once the dialog returns.
        /// </summary>
        private void بستنحسابهایموقتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat d = new Hesabdari.HesabhayeMovaqat.HesabhayeMovaqat();
            OpenForm(d);
            d.ShowDialog();
            d.Dispose();
        }

        private void تغییرکدینگاسنادحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Hesabdari.ChangeHesabdariCoding d = new Hesabdari.ChangeHesabdariCoding();
            OpenForm(d);
            d.ShowDialog();
            d.Dispose();
        }

        /// <summary>
        /// Gated by the AF key and shown modelessly. Show returns at once, so nothing after it
        /// waits for the form.
        /// </summary>
        private void درصدارزشافزودهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("AF"))
            {
                Selletra.AF F = new Selletra.AF();
                OpenForm(F);
                F.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void کارتابلتکنسینهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.Reports1.TamirkarCarTable frm = new CyleNia.Reports1.TamirkarCarTable();
            OpenForm(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Gated by the qolnameh key. The modal Qolnameh form is disposed after it closes, as in
        /// the other handlers that call Dispose after ShowDialog.
        /// </summary>
        private void قولنامهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("qolnameh"))
            {
                CyleNia.Qolnameh Q = new CyleNia.Qolnameh();
                OpenForm(Q);
                Q.ShowDialog();
                Q.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void برگشتخدماتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("MainFormBKhadamatCylenia"))
            {
                // Opens the invoice form in "bkhadamatcarfix" mode with "advance", gated by the
                // MainFormBKhadamatCylenia permission.
                Selletra.MainFormFactor M = new Selletra.MainFormFactor("bkhadamatcarfix", "advance");
                OpenForm(M);
                M.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// ReceptionSD is opened without a permission check and disposed once the modal dialog
        /// returns.
        /// </summary>
        private void پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CyleNia.ReceptionSD frm = new CyleNia.ReceptionSD();
            OpenForm(frm);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Flips panelEx6 and saves the new state as the showquicksalemali variable, keyed by the
        /// current userPK and fpCode.
        /// </summary>
        private void تغییرسریعسالمالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (panelEx6.Visible)
            {
                // The old row is deleted before the insert, which keeps a single row per user,
                // variable and fpCode. Without the delete, each click would add another row.
                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + Convert.ToInt64(Public.PublicVars.userPK) + " and variable = 'showquicksalemali' and fpCode =" + Convert.ToInt64(Public.PublicVars.fpCode).ToString());
                panelEx6.Visible = false;
                // Reset runs before the fields are assigned, so values left from an earlier use of
                // CustomVariables do not carry into this insert.
                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                // "no" records that the panel was hidden. The other branch saves "yes" after
                // showing it.
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "no";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";
                Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
            }
            else
            {
                // Here the panel is shown before the database write, while the branch above writes
                // only after hiding it. The saved values stay mirror images of each other.
                panelEx6.Visible = true;
                Public.DBManagement.MainAction.PublicIUD("delete from CustomVariables where userPK = " + Convert.ToInt64(Public.PublicVars.userPK) + " and variable = 'showquicksalemali' and fpCode =" + Convert.ToInt64(Public.PublicVars.fpCode).ToString());
                Public.DBManagement.MainDB.CustomVariables.Reset();
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_val = "yes";
                Public.DBManagement.MainDB.CustomVariables.CustomVariables_variable = "showquicksalemali";
                Public.DBManagement.MainDB.CustomVariables.Insert(Public.PublicVars.publicConString);
            }
            
        }
        #endregion



        //Main form form open events
        private void buttonItem22_Click(object sender, EventArgs e)
        {

            // Opens HesabToHesab modally with no permission check. The form is not disposed after
            // it closes.
            Hesabdari.HesabToHesab frm = new Hesabdari.HesabToHesab();
            OpenForm(frm);
            frm.ShowDialog();
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {

            Dossiers.Product.Khadamat frm = new Dossiers.Product.Khadamat();
            OpenForm(frm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Gated by the customerslist1 key. The report form is disposed after the modal dialog
        /// returns.
        /// </summary>
        private void لیستمراجعینToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("customerslist1"))
            {
                CyleNia.Reports1.CustomersList1Date R = new CyleNia.Reports1.CustomersList1Date();
                OpenForm(R);
                R.ShowDialog();
                R.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }



        private void لیستپذیرشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ReceptionsReport is not permission-gated and is disposed once it closes.
            Public.Modules.CyleNia.Reports1.ReceptionsReport r = new Public.Modules.CyleNia.Reports1.ReceptionsReport();
            OpenForm(r);
            r.ShowDialog();
            r.Dispose();
        }

        private void خوابکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("khabekala"))
            {
                // Unlike the other handlers, this one shows the form without passing it to
                // OpenForm first.
                Public.ProductsSelect d = new Public.ProductsSelect("khabekala");
                d.ShowDialog();
                d.Dispose();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
                
        }



        //Dispose
        protected override void Dispose(bool disposing)
        {
            // Standard WinForms disposal: the components container is released only on an explicit
            // dispose and only when it exists, and the base Form always finishes the cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
    
}
