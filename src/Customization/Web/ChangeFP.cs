/*
 * Moves the web site's records from the fiscal period stored in settingweb to one the user picks.
 * On load it reads the current period into oldFpCode and lists every company and period, with each
 * item's Tag holding the period code. On confirmation it matches products, brand, brand2 and bank1
 * rows of the old and new period by code. It then rewrites the web database's references from each
 * old pk to the matching new pk and points settingweb at the new period. Source rows are read
 * through PublicSelect, while the rewrites go through conStringWeb.
 */
using Public;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Customization.Web
{
    public partial class ChangeFP : Form
    {
        /// <summary>
        /// Stays 0 when settingweb has no row for the current period, which the transfer button
        /// treats as no site to move.
        /// </summary>
        long oldFpCode = 0;
        long newFpCode = 0;
        string conStringWeb = "";

        public ChangeFP(string conStringWeb)
        {
            this.conStringWeb = conStringWeb;
            InitializeComponent();
        }

        /// <summary>
        /// Clears and reloads the list; the Clear is guarded so that a failure there does not stop
        /// the reload.
        /// </summary>
        private void RAD2_Refresh()
        {
            try
            {
                radDropDownList2.Items.Clear();
            }
            catch { }
            DataTable dt = new DataTable();
            // Each item shows the company and period names joined by a dash, and its Tag carries
            // companyFP.code, which is later read as the new period code.
            dt = Public.DBManagement.MainAction.PublicSelect("select company.name as companyName,companyfp.name as fpName,companyFP.code from companyFp inner join company on companyFp.companyID = company.pk order by company.Name,companyFP.Name");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                    item.Tag = dt.Rows[i]["code"];
                    item.Text = dt.Rows[i]["companyName"].ToString() + "-" + dt.Rows[i]["fpName"].ToString();
                    Font f = new System.Drawing.Font("b traffic", (float)12, System.Drawing.FontStyle.Bold);
                    item.Font = f;
                    this.radDropDownList2.Items.Add(item);
                }
                // With at least one row the first entry is preselected, so SelectedIndex is -1
                // only when the list is empty.
                radDropDownList2.SelectedIndex = 0;
            }
        }

        private void ChangeFP_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Only confirms that settingweb has a row for the period now open in
            // Public.PublicVars.fpCode; the value read back equals that code.
            dt = Public.DBManagement.MainAction.PublicSelect("select fpCode  from settingweb where fpCode = " + Public.PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                oldFpCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
            }


            RAD2_Refresh();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (oldFpCode != 0)
            {
                if (radDropDownList2.SelectedIndex == -1)
                {
                    MessageBox.Show("سال مالی جدید را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The default answer is No (Button2), so pressing Enter alone does not start the
                // rewrite.
                if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // Tag holds the code value from the list query, converted here to long.
                    newFpCode = Convert.ToInt64(radDropDownList2.SelectedItem.Tag);

                    #region Change FpCode For Product
                    DataTable dtProd1 = new DataTable();
                    // Both periods' rows are loaded once, and each old row is compared with the
                    // new rows by its code text.
                    dtProd1 = Public.DBManagement.MainAction.PublicSelect("select code,name,serialNo,pk from products where fpCode = " + oldFpCode);
                    DataTable dtProd2 = new DataTable();
                    dtProd2 = Public.DBManagement.MainAction.PublicSelect("select code,name,serialNo,pk from products where fpCode = " + newFpCode);

                    // Maximum is reset to each table's old-row count, and Value follows the outer
                    // loop index.
                    progressBar1.Visible = true;
                    progressBar1.Maximum = dtProd1.Rows.Count;
                    for (int i = 0; i < dtProd1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        for (int j = 0; j < dtProd2.Rows.Count; j++)
                        {
                            if (dtProd1.Rows[i]["code"].ToString() == dtProd2.Rows[j]["code"].ToString())
                            {
                                // The first new row with the same code wins and the inner loop
                                // stops; an old row with no match keeps pointing at its old pk.
                                // For example, an old product with code A12 and pk 7, matched to
                                // new pk 42, turns every web product with pkhesabdari 7 into
                                // pkhesabdari 42 with the new fpCode.
                                Public.DBManagement.MainAction.PublicIUDWithConString("update products set pkhesabdari = " + dtProd2.Rows[j]["pk"] + ",fpCode = " + newFpCode + " where pkhesabdari = " + dtProd1.Rows[i]["pk"], conStringWeb);
                                break;
                            }
                        }
                    }
                    #endregion

                    #region Change FpCode For Brand1
                    dtProd1 = new DataTable();
                    dtProd1 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from brand where fpCode = " + oldFpCode);
                    dtProd2 = new DataTable();
                    dtProd2 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from brand where fpCode = " + newFpCode);

                    progressBar1.Maximum = dtProd1.Rows.Count;
                    for (int i = 0; i < dtProd1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        for (int j = 0; j < dtProd2.Rows.Count; j++)
                        {
                            if (dtProd1.Rows[i]["code"].ToString() == dtProd2.Rows[j]["code"].ToString())
                            {
                                // Brand matches rewrite ProductsBrand1.hesabdariPK and also move
                                // that table's fpCode to the new period.
                                Public.DBManagement.MainAction.PublicIUDWithConString("update ProductsBrand1 set hesabdariPK = " + dtProd2.Rows[j]["pk"] + ",fpCode = " + newFpCode + " where hesabdariPK = " + dtProd1.Rows[i]["pk"], conStringWeb);
                                break;
                            }
                        }
                    }
                    #endregion

                    #region Change FpCode For Brand2
                    dtProd1 = new DataTable();
                    dtProd1 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from brand2 where fpCode = " + oldFpCode);
                    dtProd2 = new DataTable();
                    dtProd2 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from brand2 where fpCode = " + newFpCode);

                    progressBar1.Maximum = dtProd1.Rows.Count;
                    for (int i = 0; i < dtProd1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        for (int j = 0; j < dtProd2.Rows.Count; j++)
                        {
                            if (dtProd1.Rows[i]["code"].ToString() == dtProd2.Rows[j]["code"].ToString())
                            {
                                Public.DBManagement.MainAction.PublicIUDWithConString("update ProductsBrand2 set hesabdariPK = " + dtProd2.Rows[j]["pk"] + ",fpCode = " + newFpCode + " where hesabdariPK = " + dtProd1.Rows[i]["pk"], conStringWeb);
                                break;
                            }
                        }
                    }
                    #endregion

                    #region Change FpCode For Bank
                    dtProd1 = new DataTable();
                    dtProd1 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from bank1 where fpCode = " + oldFpCode);
                    dtProd2 = new DataTable();
                    dtProd2 = Public.DBManagement.MainAction.PublicSelect("select code,name,pk from bank1 where fpCode = " + newFpCode);

                    progressBar1.Maximum = dtProd1.Rows.Count;
                    for (int i = 0; i < dtProd1.Rows.Count; i++)
                    {
                        progressBar1.Value = i;
                        for (int j = 0; j < dtProd2.Rows.Count; j++)
                        {
                            if (dtProd1.Rows[i]["code"].ToString() == dtProd2.Rows[j]["code"].ToString())
                            {
                                // Bank matches update only hesabdariPK in PaymentHavaleh; that
                                // table's fpCode is not changed here.
                                Public.DBManagement.MainAction.PublicIUDWithConString("update PaymentHavaleh set hesabdariPK = " + dtProd2.Rows[j]["pk"] + " where hesabdariPK = " + dtProd1.Rows[i]["pk"], conStringWeb);
                                break;
                            }
                        }
                    }
                    #endregion



                    // Runs after all four remaps, so settingweb still names the old period if any
                    // earlier step throws.
                    Public.DBManagement.MainAction.PublicIUD("update SettingWeb set fpCode = " + newFpCode + " where fpCode = " + oldFpCode);
                    progressBar1.Visible = false;
                    Public.Class1.SuccessMessage();
                    this.Close();
                }
            }
            else MessageBox.Show("سایتی برای این سال مالی ثبت نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

    }
}
