using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace WindowsFormsControlLibrary1.KF
{
    /// <summary>
    /// The pieces of the quick pro-forma no file held: the row checks before a save, the customer
    /// lookup as the name is typed, the product list as a line's product is typed and its choice,
    /// the user list for follow-ups, the saved footnotes, the columns the user chose to see and the
    /// side line about the current product.
    /// </summary>
    public partial class PishFactorQuick
    {
        /// <summary>
        /// The lines of the pro-forma (the last grid row is the new-row placeholder) need a product:
        /// one picked from the list, or a typed name the save makes a new product of. Every line on
        /// a new pro-forma, the edited ones on an edit.
        /// </summary>
        private void CheckRows(bool editedOnly)
        {
            checkDataStatus = true;
            if (grid1.Rows.Count < 2)
            {
                MessageBox.Show("کاربر گرامی ، هیچ سطری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                checkDataStatus = false;
                return;
            }
            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (editedOnly && Convert.ToString(grid1["edited", i].Value) != "1")
                    continue;
                if (Convert.ToString(grid1["product", i].Value).Trim() == string.Empty)
                {
                    MessageBox.Show("کالا در خط شماره  " + (i + 1).ToString() + " وارد نشده است ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    grid1.Rows[i].Cells["product"].Selected = true;
                    checkDataStatus = false;
                    return;
                }
            }
        }

        private void CheckData() { CheckRows(false); }
        private void CheckDataEdit() { CheckRows(true); }

        /// <summary>Contacts whose name, family or company holds what is typed in those boxes.</summary>
        private void Grid4_Refresh()
        {
            grid4.Rows.Clear();
            string text = wichContactTxt == "family" ? familyTxt.Text.Trim() : wichContactTxt == "company" ? companyTxt.Text.Trim() : nameTxt.Text.Trim();
            if (text == string.Empty)
            {
                grid4.Visible = false;
                return;
            }
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter("select pk, code, HAName, HAFamily, HOName, HAMobile from contacts where fpCode = @fpCode and (HAName like @text or HAFamily like @text or HOName like @text) order by HAFamily, HAName", con))
            {
                da.SelectCommand.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                da.SelectCommand.Parameters.AddWithValue("@text", "%" + text + "%");
                da.Fill(dt);
            }
            foreach (DataRow r in dt.Rows)
            {
                grid4.Rows.Add(r["code"], (r["HAFamily"] + " " + r["HAName"] + " " + r["HOName"]).Trim(), r["HAMobile"], r["pk"]);
            }
            grid4.Visible = grid4.Rows.Count > 0;
        }

        /// <summary>The saved footnote chosen in grid5 goes into textBox3; the first row is "no text".</summary>
        private void Grid5_Select()
        {
            if (grid5.CurrentCell == null)
                return;
            long pk = Convert.ToInt64(grid5["pk5", grid5.CurrentCell.RowIndex].Value);
            if (pk == 0)
            {
                textBox3.Text = string.Empty;
                return;
            }
            DataTable dt = MainAction.PublicSelect("select description from descriptionMNG where pk = " + pk + " and fpCode = " + PublicVars.fpCode);
            textBox3.Text = dt.Rows.Count > 0 ? dt.Rows[0]["description"].ToString() : string.Empty;
        }

        /// <summary>The users a follow-up task can be given to, their pk in each item's Tag.</summary>
        private void Rad2_Refresh()
        {
            radDropDownList2.Items.Clear();
            DataTable dt = MainAction.PublicSelect("select pk, name from users order by name");
            foreach (DataRow r in dt.Rows)
            {
                Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
                item.Text = r["name"].ToString();
                item.Tag = r["pk"];
                radDropDownList2.Items.Add(item);
            }
            if (radDropDownList2.Items.Count > 0)
                radDropDownList2.SelectedIndex = 0;
        }

        /// <summary>The line columns the user chose to see for pro-formas (kfcolsVisible); none saved keeps them all.</summary>
        private void ShowCols()
        {
            DataTable dt = MainAction.PublicSelect("select * from kfcolsVisible where factorType = 'pishfactorquick' and userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count < 1)
                return;
            foreach (string col in new[] { "unit", "bigUnitQuantity", "littleUnitQuantity", "takhfifPrice", "totalPrice2", "af", "totalPrice3", "description", "afPrice", "serial" })
            {
                if (grid1.Columns.Contains(col))
                    grid1.Columns[col].Visible = Convert.ToInt16(dt.Rows[0][col]) == 1;
            }
        }

        /// <summary>The last purchase price and the days since the last sale of the line's product, in the status bar.</summary>
        private void GetSideBarInformation(long productPK, string date)
        {
            string lastKharid = Public.Class1.GetPriceLastKharid(productPK, date)[0];
            long days = Public.Class1.GetLastForooshTime(productPK, date, fpCode1);
            toolStripStatusLabel1.Text = "آخرین قیمت خرید: " + Public.Class1.money(lastKharid) + " | روز از آخرین فروش: " + days.ToString();
        }

        /// <summary>
        /// The product chosen in grid3 goes into the current line as a loaded line holds it: its pk
        /// in kalaPK, its code in kalaCode and the product cell's Tag, its name in the cell, its
        /// unit (the typed text, validated as the list took the focus, left the unit at "0").
        /// </summary>
        private void Grid3_Select()
        {
            if (grid3.CurrentCell == null || grid1.CurrentCell == null)
                return;
            int r = grid3.CurrentCell.RowIndex, i = grid1.CurrentCell.RowIndex;
            grid1.EndEdit();
            grid1["kalaPK", i].Value = grid3["code3", r].Tag;
            grid1["kalaCode", i].Value = grid3["code3", r].Value;
            grid1["product", i].Tag = grid3["code3", r].Value;
            grid1["product", i].Value = grid3["name3", r].Value;
            grid1["serial", i].Value = grid3["serial3", r].Value;
            GetUnit();
            grid3.Visible = false;
            grid1.Focus();
        }

        private void grid3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Grid3_Select();
        }

        private void grid3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid3_Select();
        }

        /// <summary>Typing in a line's product cell lists the matching products in grid3.</summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (grid1.CurrentCell == null || grid1.Columns[grid1.CurrentCell.ColumnIndex].Name != "product")
                return;
            TextBox t = sender as TextBox;
            if (t == null || t.Text.Trim() == string.Empty)
                return;
            Grid3_Refresh(t.Text.Trim());
            grid3.Visible = grid3.Rows.Count > 0;
        }
    }
}
