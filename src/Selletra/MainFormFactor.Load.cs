/*
 * Prepares the invoice form when it opens, and looks up the unit for an invoice grid line.
 * MainForm_Load styles both grids and reads the period settings. It narrows the invoice list to
 * the current user's invoices when the user lacks the show permission for the type, and closes the
 * form on failed entry checks. It then sets toolbar visibility, panel colour, window title and
 * list query from factorType, fills the invoice list and sets formLoadedCompletely. GetUnit and
 * GetUnitWithRow fill a grid1 row's unit name, unit code and vahedPK from the product code held in
 * that row's product cell Tag. The first works on the current cell's row and the second on a given
 * row index. Both swallow every failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using Public;
using Public.DBManagement; 
using DevComponents.DotNetBar.SuperGrid;
using System.Linq;
using Telerik.WinControls.UI;
using ComboBox = System.Windows.Forms.ComboBox;

namespace Selletra
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// بارگزاری فرم
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
           // Both grids get the same "public" template before any later step touches their
           // columns, such as the uniqPrice and user columns below.
           Public.Class1 c1 =new Public.Class1();
            c1.GridTemplate(grid1, "public");
            c1.GridTemplate(grid2, "public");


            // The icon is read from mainLogo.ico beside the executable. If that file is absent,
            // the Icon constructor throws and the rest of the load never runs.
            this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\" + "mainLogo.ico");

            DataTable tbl = new DataTable();
            // tblSettingSelleTra and PrevDateUsersTbl are kept in fields for use elsewhere in the
            // form. Both queries use fpCode1 as it stands at this point in the method.
            tblSettingSelleTra =
                MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1);
            PrevDateUsersTbl = MainAction.PublicSelect("select pk,userPK from PrevDateUsers where fpCode = " + fpCode1);
            // Only admin users keep LockFactorBtn. For anyone else it is hidden whatever the
            // designer set.
            if (PublicVars.userIsAdmin == false)
            {
                LockFactorBtn.Visible = false;
            }

            

            // Each of these blocks appends a user filter to the invoice list query when the user
            // lacks the show permission for this invoice type. For example, a kharid user with
            // userPK 12 and no "factorkharidfactorshow" access gets " and factorHeader.userPK =
            // 12". That text is later appended after the factorType condition in factorQuery. With
            // the permission, factorUserQuery is left unchanged.
            if (factorType=="kharid")
            {
                if (Class1.HasAccessIUD("factorkharidfactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            if (factorType == "foroosh")
            {
                // Of all the types, only sale invoices make tabItem2 visible.
                tabItem2.Visible = true;
                if (Class1.HasAccessIUD("factorforooshfactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            if (factorType == "bkharid")
            {
                if (Class1.HasAccessIUD("factorbkharidfactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            if (factorType == "bforoosh")
            {
                if (Class1.HasAccessIUD("factorbforooshfactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            if (factorType == "pamani")
            {
                if (Class1.HasAccessIUD("factorpamanifactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            if (factorType == "damani")
            {
                if (Class1.HasAccessIUD("factordamanifactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }

            if (factorType == "pishfactorforoosh")
            {
                if (Class1.HasAccessIUD("factorpishfactorforooshfactorshow") == false)
                {
                    factorUserQuery = " and factorHeader.userPK = " + PublicVars.userPK;
                }
            }
            
            // These are the default selections of the two dropdowns at startup, index 1 and index
            // 0.
            radDropDownList1.SelectedIndex = 1;
            radDropDownList2.SelectedIndex = 0;
           

            // A zero fpCode1 means no period was passed in, so the session's current period is
            // used. The list query and everything after this point use that value.
            if (fpCode1 == 0)
            {
                fpCode1 = PublicVars.fpCode;
            }
            calendar2.HideCaptions();

            // toolStripButton12 is hidden as soon as any AccessDepoUsers row exists for the
            // period. Only the row count is tested, not which user the rows belong to.
            tbl = MainAction.PublicSelect("select pk from AccessDepoUsers where fpCode = " + fpCode1);
            if (tbl.Rows.Count > 0)
            {
                toolStripButton12.Visible = false;
            }
            // Without a lock, toolStripButton29 and toolStripButton30 are always shown. With a
            // lock, DetermineLockLevel(2) alone decides whether both are shown or both are hidden.
            if (PublicVars.hasLock == false)
            {
                toolStripButton29.Visible = true;
                toolStripButton30.Visible = true;
            }
            else
            {
                if (Class1.DetermineLockLevel(2) == false)
                {
                    toolStripButton29.Visible = false;
                    toolStripButton30.Visible = false;
                }
                else
                {
                    toolStripButton29.Visible = true;
                    toolStripButton30.Visible = true;
                }
            }


            

            // Entry permission checks follow. On a failure the user cannot submit, sees a message
            // and the form closes. The return keeps the rest of the setup from running on a
            // closing form, so formLoadedCompletely is not set on this path.
            if (factorType == "foroosh")
            {
                if (Class1.HasAccess("MainFormforoosh") == false)
                {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    Close();
                    return;
                }

            }

            // This comparison lowercases factorType first, so any casing of bkhadamatcarfix is
            // checked here. The title, query and user-column branches further down compare the
            // exact lowercase value.
            if (factorType.ToLower() == "bkhadamatcarfix")
            {
                if (Class1.HasAccess("MainFormBkhadamatCylenia") == false)
                {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }

            if (factorType == "kharid")
            {
                if (Class1.HasAccess("MainFormkharid") == false)
                {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }
            if (factorType == "bkharid")
            {
                if (Class1.HasAccess("MainFormbkharid") == false)
                {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }
            if (factorType == "bforoosh")
            {
                if (Class1.HasAccess("MainFormbforoosh") == false)
                {
                    userCanSubmitFactor = false;
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                    Close();
                    return;
                }
            }
            // These three visibility blocks only ever set Visible to true, so their order does not
            // matter and a type in several lists gets the union. For example, foroosh matches the
            // first two blocks and shows toolStripButton23, the CRM menu item, toolStripButton27
            // and havalehBtn. bforoosh matches the first and third blocks.
            if (factorType == "foroosh" || factorType == "kharid" || factorType=="bforoosh")
            {
                toolStripButton23.Visible = true;
               
            }
             if (factorType == "foroosh" || factorType == "bkharid" || factorType == "pishfactorforoosh")
            {
                toolStripButton23.Visible = true;
                cRMToolStripMenuItem.Visible = true;
                toolStripButton27.Visible = true;
                havalehBtn.Visible = true;

            }

            if ( factorType == "kharid" || factorType == "bforoosh")
            {
                toolStripButton23.Visible = true;
                cRMToolStripMenuItem.Visible = true;
                residBtn.Visible = true;
                darkhastKharidBtn.Visible = true;
            }

            
            // Purchase and sale-return invoices also need purchase-price access for this user in
            // this period. Without it the form closes in the same way as the entry checks above.
            if (factorType == "kharid" || factorType == "bforoosh")
            {
                if (!(Public.Class1.KharidPriceAccess(Convert.ToInt64(Public.PublicVars.userPK), fpCode1)))
                {
                    userCanSubmitFactor = false;
                    // RightAlign lays out the message box for the right-to-left Persian text.
                    MessageBox.Show("کاربر گرامی ، شما اجازه مشاهده فاکتورهای خرید و برگشت از فروش را ندارید", "توجه", MessageBoxButtons.OK,   System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    Close();   
                    

                    return;
                }
            }



            // The settings row is read again into tbl. The colour and price rules below read only
            // its first row, and each rule does nothing when the period has no settings row.
            tbl = MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1);
            
            // When the type's colour column is non-empty, the panel's first colour is built from
            // the A, R, G and B columns and the second is set to white. For example, fA=255,
            // fR=200, fG=230, fB=255 gives an opaque colour with those channels. A DBNull channel
            // makes Convert.ToInt16 throw, and a value outside 0–255 makes FromArgb throw.
            if (factorType=="foroosh")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["fcolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["fA"]), Convert.ToInt16(tbl.Rows[0]["fR"]),
                            Convert.ToInt16(tbl.Rows[0]["fG"]), Convert.ToInt16(tbl.Rows[0]["fB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                }

                if (tbl.Rows.Count > 0)
                {
                    // A minForooshPrice of "1" locks the uniqPrice column of the lines grid, so
                    // sale prices cannot be edited in the grid. Any other value leaves the column
                    // as it was.
                    if (tbl.Rows[0]["minForooshPrice"].ToString() == "1")
                    {
                        grid1.Columns["uniqPrice"].ReadOnly = true;

                    }
                }
               
            }
            
            // Same colour rule for purchase invoices, using the k-prefixed columns.
            if (factorType == "kharid")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["kcolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["kA"]), Convert.ToInt16(tbl.Rows[0]["kR"]),
                            Convert.ToInt16(tbl.Rows[0]["kG"]), Convert.ToInt16(tbl.Rows[0]["kB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                    


                }
                
            }

            // Same colour rule for purchase returns, using the bk-prefixed columns.
            if (factorType == "bkharid")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["bkcolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["bkA"]), Convert.ToInt16(tbl.Rows[0]["bkR"]),
                            Convert.ToInt16(tbl.Rows[0]["bkG"]), Convert.ToInt16(tbl.Rows[0]["bkB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                }
            }

            // Same colour rule for sale returns, using the bf-prefixed columns.
            if (factorType == "bforoosh")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["bfcolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["bfA"]), Convert.ToInt16(tbl.Rows[0]["bfR"]),
                            Convert.ToInt16(tbl.Rows[0]["bfG"]), Convert.ToInt16(tbl.Rows[0]["bfB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                }
            }

            // Same colour rule for pamani, using the pa-prefixed columns.
            if (factorType == "pamani")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["pacolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["paA"]), Convert.ToInt16(tbl.Rows[0]["paR"]),
                            Convert.ToInt16(tbl.Rows[0]["paG"]), Convert.ToInt16(tbl.Rows[0]["paB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                }
            }

            // Same colour rule for damani, using the da-prefixed columns.
            if (factorType == "damani")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["dacolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["daA"]), Convert.ToInt16(tbl.Rows[0]["daR"]),
                            Convert.ToInt16(tbl.Rows[0]["daG"]), Convert.ToInt16(tbl.Rows[0]["daB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }

                }
            }

            // Same colour rule for pishfactorforoosh, using the pishf-prefixed columns.
            if (factorType == "pishfactorforoosh")
            {
                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["pishfcolor"].ToString() != "")
                    {

                        this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb
                        (Convert.ToInt16(tbl.Rows[0]["pishfA"]), Convert.ToInt16(tbl.Rows[0]["pishfR"]),
                            Convert.ToInt16(tbl.Rows[0]["pishfG"]), Convert.ToInt16(tbl.Rows[0]["pishfB"]));

                        this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;

                    }
                }
            }

            // The lines grid gets its right-click menu here, after all the early-return checks
            // have passed.
            grid1.ContextMenuStrip = contextMenuStrip1;

            

            // Each type sets the window title and the list query for its own FactorHeader rows in
            // this period. factorUserQuery is appended at the end of the WHERE clause. orderText
            // lists the newest code first. A type with no branch here leaves factorQuery and
            // orderText at their earlier values.
            if (factorType == "foroosh")
            {
                this.Text = "فاکتور فروش";
                factorQuery =
                    "SELECT  FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code ,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'foroosh') "+factorUserQuery+"";


                orderText =
                    " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }
            
            if (factorType == "kharid")
            {
                this.Text = "فاکتور خرید";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'kharid') "+factorUserQuery+"";

                orderText =
                    " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            // Unlike the entry check above, this branch matches only the exact lowercase value.
            if (factorType == "bkhadamatcarfix")
            {
                this.Text = "فاکتور برگشت خدمات";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'bkhadamatcarfix') " + factorUserQuery + "";

                orderText =
                    " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            if (factorType == "bforoosh")
            {
                this.Text = "فاکتور برگشت از فروش";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'bforoosh') " + factorUserQuery + "";

                orderText =
                    " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }
            if (factorType == "bkharid")
            {
                this.Text = "فاکتور برگشت از خرید";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'bkharid') " + factorUserQuery + "";

                orderText =
                    " ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }
            
            // Goods-on-trust types hide comboBox3, nTextBox2 and their two labels. comboBox3 is
            // still given index 0 further down.
            if (factorType == "pamani")
            {
                comboBox3.Visible = false;
                nTextBox2.Visible = false;
                label7.Visible = false;
                label8.Visible = false;
                this.Text = "پرداخت کالای امانی";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'pamani')  "+factorUserQuery+"";

                orderText =
                    "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            // Same hiding as pamani, with the damani title and filter.
            if (factorType == "damani")
            {
                comboBox3.Visible = false;
                nTextBox2.Visible = false;
                label7.Visible = false;
                label8.Visible = false;
                this.Text = "دریافت کالای امانی";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'damani')  "+factorUserQuery+"";

                orderText =
                    "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }

            if (factorType == "pishfactorforoosh")
            {
                this.Text = "پیش فاکتور فروش";
                factorQuery =
                    "SELECT FactorHeader.taxAction,FactorHeader.taxStatus,FactorHeader.code,FactorHeader.pk, FactorHeader.customerPK, FactorHeader.date, Contacts.HAName, Contacts.HAFamily, Contacts.HOName FROM FactorHeader INNER JOIN Contacts ON FactorHeader.customerPK = Contacts.pk WHERE (FactorHeader.fpCode = " +
                    fpCode1 + ") AND (FactorHeader.factorType = 'pishfactorforoosh')  " + factorUserQuery + "";

                orderText =
                    "  ORDER BY FactorHeader.code desc, FactorHeader.date, Contacts.HAFamily, Contacts.HAName, Contacts.HOName";
            }
            
            // The title gains the period name and user name. For example, a sale invoice in period
            // P for user U reads "فاکتور فروش-P-U".
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // The invoice list is filled from the query just built, with an empty middle argument
            // and the order clause passed separately.
            combo2_Refresh(factorQuery, "", orderText);

            // With a positive dPK nothing is done here. Otherwise toolStripButton1's Click is
            // raised by code, just as if the user had clicked it.
            if (dPK > 0)
            {
                
            }
            else
            {
               toolStripButton1.PerformClick();


            }

            comboBox3.SelectedIndex = 0;

            if (factorType.ToLower() == "bkhadamatcarfix")
            {
                // The user column of the lines grid is shown only for bkhadamatcarfix, and here
                // the check is exact-case.
                grid1.Columns["user"].Visible = true;
            }



            // This is set only when every check above has passed. On the early-return paths it
            // keeps whatever value it had before.
            formLoadedCompletely = true;
            tbl.Dispose();
        }

        /// <summary>
        /// گرفتن و نمایش واحد محصول
        /// </summary>
        void GetUnit()
        {
            // The current row is read through grid1.CurrentCell. With no current cell, or any
            // failed lookup, the catch below ends the method quietly.
            try
            {
                DataTable tbl = new DataTable();
                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag.ToString() != "")
                    {
                        // The old unit is cleared before the lookup. If the query fails or finds
                        // nothing, the row then shows no unit rather than the previous product's
                        // unit.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = "";
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = null;
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = null;
                        // Sale, cylenia and evbera lines take the name and code of the scale's
                        // littleUnit. Every other type joins on thirdUnit instead. The littleUnit
                        // column selected here is still the scale's littleUnit either way.
                        if (factorType == "foroosh" || factorType== "cylenia" || factorType=="evbera")
                        {
                            // A Tag that is not numeric makes Convert.ToInt64 throw. The catch
                            // below swallows it, so the row is left with empty unit cells.
                            tbl = MainAction.PublicSelect(
                                "select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " +
                                    Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag) +
                                " and products.fpCode = " + fpCode1);
                        }
                        else
                        {
                            // Types other than foroosh, cylenia and evbera join on thirdUnit, so
                            // their lines show the scale's third unit.
                            tbl = MainAction.PublicSelect(
                                "select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.thirdUnit = productsUnits.pk where products.code = " +
                                Convert.ToInt64(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["product"].Tag) +
                                " and products.fpCode = " + fpCode1);
                        }
                        // If no product matches the code in this period, Rows[0] throws and the
                        // catch leaves the unit cells empty. When several rows match, only
                        // the first is used.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value =
                            tbl.Rows[0]["unitName"].ToString();

                        // The unit cell's Tag keeps the unit pk as a string, and its Value keeps
                        // the unit name. vahedPK reads "PK". No column is named exactly that, and
                        // DataTable lookup is case-insensitive, so it gets the selected
                        // productsScale.pk. The productsUnits pk comes back under the alias
                        // unitCode.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag =
                            tbl.Rows[0]["unitCode"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = tbl.Rows[0]["PK"].ToString();
                    }
                }

                // The table is disposed only when no exception was raised; on the catch path it is
                // not disposed.
                tbl.Dispose();
            }
            catch
            {
                // ignored
            }
        }
     
        /// <summary>
        /// گرفتن و نمایش واحد محصول بر اساس ردیف موردنظر
        /// </summary>
        /// <param name="row"></param>
        void GetUnitWithRow(int row)
        {
            // Unlike GetUnit, this takes an explicit row index and never looks at factorType. It
            // always joins on littleUnit. An index outside grid1.Rows throws and is swallowed by
            // the catch.
            try
            {
                DataTable tbl = new DataTable();
                if (grid1.Rows[row].Cells["product"].Tag != null)
                {
                    if (grid1.Rows[row].Cells["product"].Tag.ToString() != "")
                    {
                        // Clearing first has the same effect as in GetUnit: a failed lookup leaves
                        // this row with empty unit cells.
                        grid1.Rows[row].Cells["unit"].Value = "";
                        grid1.Rows[row].Cells["unit"].Tag = null;
                        grid1.Rows[row].Cells["vahedPK"].Value = null;
                        // The product code comes from this row's product cell Tag. The lookup is
                        // limited to the current period fpCode1.
                        tbl = MainAction.PublicSelect(
                            "select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName ,productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit = productsUnits.pk where products.code = " +
                            Convert.ToInt64(grid1.Rows[row].Cells["product"].Tag) +
                            " and products.fpCode = " + fpCode1);

                        // The same no-match rule applies here: an empty result throws on Rows[0],
                        // and the unit cells are left empty.
                        grid1.Rows[row].Cells["unit"].Value =
                              tbl.Rows[0]["unitName"].ToString();

                        grid1.Rows[row].Cells["unit"].Tag =
                               tbl.Rows[0]["unitCode"].ToString();
                        // As in GetUnit, "PK" resolves to the selected productsScale.pk, which
                        // becomes this row's vahedPK.
                        grid1.Rows[row].Cells["vahedPK"].Value = tbl.Rows[0]["PK"].ToString();
                    }
                }

                tbl.Dispose();
            }
            catch
            {
                // ignored
            }
        }
    }
}
