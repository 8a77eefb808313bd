/*
 * Saves a production formula entered in the TolidFormule form as three levels of rows: a header,
 * its body rows, and each body row's replace rows. The save handler checks the create or edit
 * right that matches the form's status. It then validates the entry controls and deletes the body
 * and replace rows listed for removal. After that it either inserts everything as new, or updates
 * the header and walks the in-memory tolidFormuleBody list, inserting rows whose pk is 0 and
 * updating the rest by pk. Keys of freshly inserted rows are read back as Class1.maxNumber minus
 * one and passed down as headerPK and bodyPK.
 */
using DevComponents.DotNetBar;
using Public;
using Public.DBManagement;
using System;
using System.Linq;
using System.Windows.Forms;
using TolidFormuleBody = Public.DBManagement.MainDB.TolidFormuleBody;
using TolidFormuleHeader = Public.DBManagement.MainDB.TolidFormuleHeader;
using TolidFormuleReplace = Public.DBManagement.MainDB.TolidFormuleReplace;

namespace Tolid
{
    public partial class TolidFormule : Form
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, which string concatenation then turns into
        /// an empty literal ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // The null-conditional operator keeps a null description or unit name from throwing
            // here.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Formats a double with the invariant culture so the decimal separator is always a dot.
        /// For example, 2.5 is written as 2.5 and not 2,5 under a culture that uses a comma, which
        /// would split the value inside the SQL SET list.
        /// </summary>
        private static string SqlNumber(double value)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Save button handler. It runs permission checks, field validation, deletion of removed
        /// rows, the code clash check, the history record, and then the insert or update path
        /// chosen by status. Every early exit returns before any database write except the
        /// deletions.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the else branch acts: without the create right, a message is shown and
                // nothing is saved.
                if (status == "new")
                {
                    if (Class1.HasAccessIUD("tolidformulenew"))
                    {
                    }
                    else
                    {
                        MessageBox.Show("شما اجازه ایجاد ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Same pattern for editing. Without the edit right the handler stops before
                // touching the database.
                if (status == "edit")
                {
                    if (Class1.HasAccessIUD("tolidformuleedit"))
                    {
                    }
                    else
                    {
                        MessageBox.Show("شما اجازه ویرایش ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Re-selects the code cell of the current row in each grid. Any failure here, such
                // as a null CurrentCell when no row is selected, is swallowed so it never blocks
                // the save.
                if (grid1.Rows.Count > 0)
                {
                    try
                    {
                        grid1.CurrentCell = grid1["code", grid1.CurrentCell.RowIndex];
                    }
                    catch
                    {
                    }
                }
                if (grid2.Rows.Count > 0)
                {
                    try
                    {
                        grid2.CurrentCell = grid2["code2", grid2.CurrentCell.RowIndex];
                    }
                    catch
                    {
                    }
                }
                // The title is required. The check is on the raw text, so a title of only spaces
                // passes here but is trimmed to empty when written.
                if (textBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا عنوان را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    textBox1.Focus();
                    return;
                }
                // The code must be non-empty and not zero. A SimpleText that Convert.ToInt64
                // cannot parse throws and ends in the outer catch, which shows the exception
                // message.
                if (nTextBox5.Text == string.Empty || Convert.ToInt64(nTextBox5.SimpleText) == 0L)
                {
                    MessageBox.Show("لطفا کد را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox5.Focus();
                    return;
                }
                // The finished product is held as a key in textBox2.Tag. Both an empty Tag and a
                // Tag equal to 0 are treated as "no product chosen".
                if (textBox2.Tag.ToString() == string.Empty)
                {
                    MessageBox.Show("لطفا محصول نهایی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    buttonX1.Focus();
                    return;
                }
                if (Convert.ToInt64(textBox2.Tag) == 0L)
                {
                    MessageBox.Show("لطفا محصول نهایی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    buttonX1.Focus();
                    return;
                }
                // A target depot must be selected, because its SelectedItem.Tag becomes the header
                // depoPK and its text goes into the history line.
                if (radDropDownList1.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا انبار محصول نهایی را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    radDropDownList1.Focus();
                    return;
                }
                if (nTextBox1.Text == string.Empty || Convert.ToInt64(nTextBox1.SimpleText) == 0L)
                {
                    MessageBox.Show("لطفا مقدار را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    nTextBox1.Focus();
                    return;
                }
                bool unitsValid = true;

                // CheckUnit and CheckDepo return false to abort the save. This handler shows no
                // message of its own for those cases.
                unitsValid = CheckUnit();
                if (!unitsValid)
                {
                    return;
                }
                bool depoValid = true;

                depoValid = CheckDepo();
                if (!depoValid)
                {
                    return;
                }
                // checkDataStatus is a form-level flag set elsewhere; when it is false the save
                // stops with a warning. The same flag is tested again after the code and number
                // fix-ups below.
                if (!checkDataStatus)
                {
                    MessageBox.Show("اطلاعات صحیح وارد نشده اند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Removed rows are deleted before the insert or update pass. For each removed body
                // pk, its replace rows (matched on bodypk) are deleted first, then the body row
                // itself.
                if (deletedRowsBodyPK.Count > 0)
                {
                    for (int i = 0; i < deletedRowsBodyPK.Count; i++)
                    {
                        DBManagement.MainAction.PublicIUD("delete from tolidFormuleReplace where bodypk =" + string.Concat(deletedRowsBodyPK[i]));
                        DBManagement.MainAction.PublicIUD("delete from tolidFormuleBody where pk =" + string.Concat(deletedRowsBodyPK[i]));
                    }
                }
                // Replace rows removed on their own are deleted by their own pk. This loop runs
                // whether or not their body row is also being saved.
                if (deletedRowsReplacePK.Count > 0)
                {
                    for (int j = 0; j < deletedRowsReplacePK.Count; j++)
                    {
                        DBManagement.MainAction.PublicIUD("delete from tolidFormuleReplace where pk =" + string.Concat(deletedRowsReplacePK[j]));
                    }
                }




                // Code clash check for a new formula. It runs only when the entered code differs
                // from firstCode. If another header with the same code and fpCode exists, the code
                // is replaced by Class1.maxNumber for that column. For example, firstCode 5, user
                // enters 7, 7 exists: the box gets the maxNumber value.
                if (status == "new")
                {
                    if (Convert.ToInt64(nTextBox5.SimpleText) != firstCode)
                    {
                        var is1 = DBManagement.MainAction.PublicSelect("select code from tolidFormuleHeader where code =" +
                                 nTextBox5.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (is1.Rows.Count > 0)
                        {
                            var class1 = new Class1();
                            nTextBox5.Text = class1.maxNumber("code", "tolidFormuleHeader",Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                        }
                    }
                }
                // For an edit, a changed code that already exists under the same fpCode is
                // reverted to firstCode. For example, a formula loaded as 5, changed to 7 while 7
                // exists, is saved again as 5.
                if (status == "edit")
                {
                    if (Convert.ToInt64(nTextBox5.SimpleText) != firstCode)
                    {
                        var is1 = DBManagement.MainAction.PublicSelect("select code from tolidFormuleHeader where code =" +
                                 nTextBox5.SimpleText + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                        if (is1.Rows.Count > 0)
                        {
                            nTextBox5.Text = firstCode.ToString();
                        }
                    }
                }


                // Empty or zero overhead (nTextBox2) and wages (nTextBox3) are normalised to "0".
                // The later Convert.ToInt64 calls and the concatenated UPDATE always get a number
                // instead of an empty string.
                if (nTextBox2.Text == string.Empty || Convert.ToInt64(nTextBox2.SimpleText) == 0L)
                {
                    nTextBox2.Text = "0";
                }
                if (nTextBox3.Text == string.Empty || Convert.ToInt64(nTextBox3.SimpleText) == 0L)
                {
                    nTextBox3.Text = "0";
                }
                if (!checkDataStatus)
                {
                    MessageBox.Show("اطلاعات صحیح وارد نشده اند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // The active flag is stored as 1 or 0 from checkBox1, in both the new header
                // object and the UPDATE statement.
                var formuleActive = 0;
                if (checkBox1.Checked)
                {
                    formuleActive = 1;
                }
                // New path: write a history record, insert the header, then insert every body row
                // and, under each, every replace row. In this path all rows are inserted
                // regardless of any pk they carry.
                if (status == "new")
                {
                    // UsersHistory is a shared object: Reset clears values from a previous use
                    // before the fields are filled and Insert is called. The description packs
                    // code, title, product text, depot, quantity, overhead, wages and the number
                    // of body rows into one string.
                    DBManagement.MainDB.UsersHistory.Reset();
                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد فرمول ساخت " + nTextBox5.SimpleText + "-" + textBox1.Text.Trim() + " | " + textBox2.Text.Trim() + " | انبار : " + radDropDownList1.SelectedItem.Text + " | تعداد : " + nTextBox1.SimpleText + " | سربار : " + nTextBox2.SimpleText + " | حقوق : " + nTextBox3.SimpleText + " | تعداد کالاهای اصلی : " + tolidFormuleBody.Count.ToString();
                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "tolidFormuleNew";
                    DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);


                    // The header's date field stores the current date and time joined by a single
                    // space.
                    var is1 = new TolidFormuleHeader
                    {
                        code = Convert.ToInt64(nTextBox5.SimpleText),
                        depoPK = Convert.ToInt64(radDropDownList1.SelectedItem.Tag),
                        hoquq = Convert.ToInt64(nTextBox3.SimpleText),
                        name = textBox1.Text.Trim(),
                        productPK = Convert.ToInt64(textBox2.Tag),
                        quantity = Convert.ToDouble(nTextBox1.SimpleText),
                        sarbar = Convert.ToInt64(nTextBox2.SimpleText),
                        fpCode = Public.PublicVars.fpCode,
                        date = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(),
                        active =formuleActive
                    };
                    is1.Insert(Public.PublicVars.publicConString);
                    var class1 = new Class1();
                    // After the header insert, the header's key is taken as maxNumber on
                    // TolidFormuleHeader.pk minus one. This value becomes headerPK for every body
                    // row below, so the header must be inserted before this call.
                    long a = class1.maxNumber("pk", "TolidFormuleHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L;
                    // The progress bar runs from 0 to Count-1 as each body row is written, and is
                    // hidden again once the loop ends.
                    progressBar1.Maximum = tolidFormuleBody.Count;
                    progressBar1.Visible = true;
                    for (int j = 0; j < tolidFormuleBody.Count; j++)
                    {
                        progressBar1.Value = j;
                        // This local variable shadows the field of the same name. Inside the loop,
                        // the in-memory list is reached only through this.tolidFormuleBody, and
                        // the bare name means the new database row.
                        var tolidFormuleBody = new TolidFormuleBody();
                        tolidFormuleBody.Reset();
                        tolidFormuleBody.bigUnitQuantity = this.tolidFormuleBody[j].bigUnitQuantity;
                        tolidFormuleBody.depoName = this.tolidFormuleBody[j].depoName;
                        tolidFormuleBody.depoPK = this.tolidFormuleBody[j].depoPK;
                        tolidFormuleBody.description = this.tolidFormuleBody[j].description;
                        tolidFormuleBody.headerPK = a;
                        tolidFormuleBody.littleUnitQuantity = this.tolidFormuleBody[j].littleUnitQuantity;
                        tolidFormuleBody.productCode = this.tolidFormuleBody[j].productCode;
                        tolidFormuleBody.productName = this.tolidFormuleBody[j].productName;
                        tolidFormuleBody.productPK = this.tolidFormuleBody[j].productPK;
                        tolidFormuleBody.productSerial = this.tolidFormuleBody[j].productSerial;
                        tolidFormuleBody.quan = this.tolidFormuleBody[j].quan;
                        tolidFormuleBody.unitName = this.tolidFormuleBody[j].unitName;
                        tolidFormuleBody.unitPK = this.tolidFormuleBody[j].unitPK;
                        tolidFormuleBody.unitScale = this.tolidFormuleBody[j].unitScale;
                        tolidFormuleBody.unitType = this.tolidFormuleBody[j].unitType;
                        tolidFormuleBody.unitNameBig = this.tolidFormuleBody[j].unitNameBig;
                        tolidFormuleBody.unitPKBig = this.tolidFormuleBody[j].unitPKBig;
                        tolidFormuleBody.unitScaleBig = this.tolidFormuleBody[j].unitScaleBig;
                        tolidFormuleBody.unitTypeBig = this.tolidFormuleBody[j].unitTypeBig;
                        tolidFormuleBody.fpCode = Public.PublicVars.fpCode;
                        tolidFormuleBody.Insert(Public.PublicVars.publicConString);
                        // Right after each body insert, its key is read back as maxNumber on
                        // TolidFormuleBody.pk minus one. It becomes bodyPK for that row's replace
                        // rows, so this read must follow the body insert and come before the
                        // replace inserts.
                        long pk = class1.maxNumber("pk", "TolidFormuleBody", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L;
                        for (int k = 0; k < this.tolidFormuleBody[j].tolidFormuleReplace.Count; k++)
                        {
                            var tolidFormuleReplace = new TolidFormuleReplace();
                            tolidFormuleReplace.Reset();
                            tolidFormuleReplace.bigUnitQuantity = this.tolidFormuleBody[j].tolidFormuleReplace[k].bigUnitQuantity;
                            tolidFormuleReplace.bodyPK = pk;
                            tolidFormuleReplace.depoName = this.tolidFormuleBody[j].tolidFormuleReplace[k].depoName;
                            tolidFormuleReplace.depoPK = this.tolidFormuleBody[j].tolidFormuleReplace[k].depoPK;
                            tolidFormuleReplace.description = this.tolidFormuleBody[j].tolidFormuleReplace[k].description;
                            tolidFormuleReplace.littleUnitQuantity = this.tolidFormuleBody[j].tolidFormuleReplace[k].littleUnitQuantity;
                            tolidFormuleReplace.productCode = this.tolidFormuleBody[j].tolidFormuleReplace[k].productCode;
                            tolidFormuleReplace.productName = this.tolidFormuleBody[j].tolidFormuleReplace[k].productName;
                            tolidFormuleReplace.productPK = this.tolidFormuleBody[j].tolidFormuleReplace[k].productPK;
                            tolidFormuleReplace.productSerial = this.tolidFormuleBody[j].tolidFormuleReplace[k].productSerial;
                            tolidFormuleReplace.unitName = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitName;
                            tolidFormuleReplace.unitPK = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitPK;
                            tolidFormuleReplace.unitScale = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitScale;
                            tolidFormuleReplace.unitType = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitType;
                            tolidFormuleReplace.unitNameBig = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitNameBig;
                            tolidFormuleReplace.unitPKBig = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitPKBig;
                            tolidFormuleReplace.unitScaleBig = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitScaleBig;
                            tolidFormuleReplace.unitTypeBig = this.tolidFormuleBody[j].tolidFormuleReplace[k].unitTypeBig;
                            tolidFormuleReplace.quan = this.tolidFormuleBody[j].tolidFormuleReplace[k].quan;
                            tolidFormuleReplace.priority = this.tolidFormuleBody[j].tolidFormuleReplace[k].priority;
                            tolidFormuleReplace.fpCode = Public.PublicVars.fpCode;
                            tolidFormuleReplace.Insert(Public.PublicVars.publicConString);
                        }
                    }
                    // Clearing status keeps the following if (status == "edit") block from running
                    // on the same click. toolStripButton1 is then clicked through code after the
                    // success message.
                    status = string.Empty;
                    progressBar1.Visible = false;
                    Class1.SuccessMessage();
                    toolStripButton1.PerformClick();
                }
                // Edit path: log the edit, update the header identified by sanadPK1, then handle
                // each body row according to whether its pk is 0.
                if (status == "edit")
                {
                    DBManagement.MainDB.UsersHistory.Reset();
                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش فرمول ساخت " + nTextBox5.SimpleText + "-" + textBox1.Text.Trim() + " | " + textBox2.Text.Trim() + " | انبار : " + radDropDownList1.SelectedItem.Text + " | تعداد : " + nTextBox1.SimpleText + " | سربار : " + nTextBox2.SimpleText + " | حقوق : " + nTextBox3.SimpleText + " | تعداد کالاهای اصلی : " + tolidFormuleBody.Count.ToString();
                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "tolidFormuleEdit";
                    DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);


                    // Text values go through EscapeSqlText. The code, quantity, overhead and wages
                    // are concatenated straight from SimpleText, and the keys are concatenated
                    // from the Tag values.
                    DBManagement.MainAction.PublicIUD("update tolidFormuleHeader set code = " + nTextBox5.SimpleText +
                            ",name = '" + EscapeSqlText(textBox1.Text.Trim()) + "',active = " + formuleActive + ",productPK = " + textBox2.Tag?.ToString() + ",depoPK = " + radDropDownList1.SelectedItem.Tag + ",quantity = " +
                        nTextBox1.SimpleText + ",sarbar = " + nTextBox2.SimpleText + ", hoquq = " + nTextBox3.SimpleText + " where pk = " +
                        sanadPK1.ToString());
                    progressBar1.Maximum = tolidFormuleBody.Count;
                    progressBar1.Visible = true;



                    for (int j = 0; j < tolidFormuleBody.Count; j++)
                    {
                        progressBar1.Value = j;
                        // A body pk of 0 marks a row added during this edit. It is inserted under
                        // headerPK sanadPK1, and all of its replace rows are inserted under the
                        // key read back for it, whatever their own pk.
                        if (tolidFormuleBody[j].pk == 0)
                        {
                            var dbBody = new TolidFormuleBody();
                            dbBody.Reset();
                            dbBody.bigUnitQuantity = tolidFormuleBody[j].bigUnitQuantity;
                            dbBody.depoName = tolidFormuleBody[j].depoName;
                            dbBody.depoPK = tolidFormuleBody[j].depoPK;
                            dbBody.description = tolidFormuleBody[j].description;
                            dbBody.headerPK = sanadPK1;
                            dbBody.littleUnitQuantity = tolidFormuleBody[j].littleUnitQuantity;
                            dbBody.productCode = tolidFormuleBody[j].productCode;
                            dbBody.productName = tolidFormuleBody[j].productName;
                            dbBody.productPK = tolidFormuleBody[j].productPK;
                            dbBody.productSerial = tolidFormuleBody[j].productSerial;
                            dbBody.quan = tolidFormuleBody[j].quan;
                            dbBody.unitName = tolidFormuleBody[j].unitName;
                            dbBody.unitPK = tolidFormuleBody[j].unitPK;
                            dbBody.unitScale = tolidFormuleBody[j].unitScale;
                            dbBody.unitType = tolidFormuleBody[j].unitType;
                            dbBody.unitNameBig = tolidFormuleBody[j].unitNameBig;
                            dbBody.unitPKBig = tolidFormuleBody[j].unitPKBig;
                            dbBody.unitScaleBig = tolidFormuleBody[j].unitScaleBig;
                            dbBody.unitTypeBig = tolidFormuleBody[j].unitTypeBig;
                            dbBody.fpCode = Public.PublicVars.fpCode;
                            dbBody.Insert(Public.PublicVars.publicConString);
                            // A Class1 instance is created for each new body row, only to read the
                            // key just assigned.
                            Class1 class1 = new Class1();
                            long bodyPK = class1.maxNumber("pk", "TolidFormuleBody", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1L;
                            for (int k = 0; k < tolidFormuleBody[j].tolidFormuleReplace.Count; k++)
                            {
                                var tolidFormuleReplace = new TolidFormuleReplace();
                                tolidFormuleReplace.Reset();
                                tolidFormuleReplace.bigUnitQuantity = tolidFormuleBody[j].tolidFormuleReplace[k].bigUnitQuantity;
                                tolidFormuleReplace.bodyPK = bodyPK;
                                tolidFormuleReplace.depoName = tolidFormuleBody[j].tolidFormuleReplace[k].depoName;
                                tolidFormuleReplace.depoPK = tolidFormuleBody[j].tolidFormuleReplace[k].depoPK;
                                tolidFormuleReplace.description = tolidFormuleBody[j].tolidFormuleReplace[k].description;
                                tolidFormuleReplace.littleUnitQuantity = tolidFormuleBody[j].tolidFormuleReplace[k].littleUnitQuantity;
                                tolidFormuleReplace.productCode = tolidFormuleBody[j].tolidFormuleReplace[k].productCode;
                                tolidFormuleReplace.productName = tolidFormuleBody[j].tolidFormuleReplace[k].productName;
                                tolidFormuleReplace.productPK = tolidFormuleBody[j].tolidFormuleReplace[k].productPK;
                                tolidFormuleReplace.productSerial = tolidFormuleBody[j].tolidFormuleReplace[k].productSerial;
                                tolidFormuleReplace.unitName = tolidFormuleBody[j].tolidFormuleReplace[k].unitName;
                                tolidFormuleReplace.unitPK = tolidFormuleBody[j].tolidFormuleReplace[k].unitPK;
                                tolidFormuleReplace.unitScale = tolidFormuleBody[j].tolidFormuleReplace[k].unitScale;
                                tolidFormuleReplace.unitType = tolidFormuleBody[j].tolidFormuleReplace[k].unitType;
                                tolidFormuleReplace.unitNameBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitNameBig;
                                tolidFormuleReplace.unitPKBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitPKBig;
                                tolidFormuleReplace.unitScaleBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitScaleBig;
                                tolidFormuleReplace.unitTypeBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitTypeBig;
                                tolidFormuleReplace.quan = tolidFormuleBody[j].tolidFormuleReplace[k].quan;
                                tolidFormuleReplace.priority = tolidFormuleBody[j].tolidFormuleReplace[k].priority;
                                tolidFormuleReplace.fpCode = Public.PublicVars.fpCode;
                                tolidFormuleReplace.Insert(Public.PublicVars.publicConString);
                            }
                        }
                        else
                        {
                            DBManagement.MainAction.PublicIUD("update tolidFormuleBody set productPK = " +
                                    tolidFormuleBody[j].productPK + ",depoPK = " + tolidFormuleBody[j].depoPK +
                                    ",unitPK = " + tolidFormuleBody[j].unitPK + ",unitType = '" +
                                    EscapeSqlText(tolidFormuleBody[j].unitType) + "',unitName = '" + EscapeSqlText(tolidFormuleBody[j].unitName) +
                                    "',unitScale = " + SqlNumber(tolidFormuleBody[j].unitScale) + ",unitPKBig = " +
                                    tolidFormuleBody[j].unitPKBig + ",unitTypeBig = '" + EscapeSqlText(tolidFormuleBody[j].unitTypeBig) +
                                    "',unitNameBig = '" + EscapeSqlText(tolidFormuleBody[j].unitNameBig) + "',unitScaleBig = " +
                                    SqlNumber(tolidFormuleBody[j].unitScaleBig) + ",bigUnitQuantity = " +
                                    SqlNumber(tolidFormuleBody[j].bigUnitQuantity) + ",littleUnitQuantity = " +
                                    SqlNumber(tolidFormuleBody[j].littleUnitQuantity) + ",quan = " + SqlNumber(tolidFormuleBody[j].quan) +
                                    ",description = '" + EscapeSqlText(tolidFormuleBody[j].description) + "' where pk = " +
                                    tolidFormuleBody[j].pk);
                            // Replace rows under an existing body row follow the same rule: pk 0
                            // means insert with bodyPK set to the body row's own pk, and any other
                            // pk means update in place.
                            for (int k = 0; k < tolidFormuleBody[j].tolidFormuleReplace.Count; k++)
                            {
                                if (tolidFormuleBody[j].tolidFormuleReplace[k].pk == 0)
                                {
                                    var tolidFormuleReplace = new TolidFormuleReplace();
                                    tolidFormuleReplace.Reset();
                                    tolidFormuleReplace.bigUnitQuantity = tolidFormuleBody[j].tolidFormuleReplace[k].bigUnitQuantity;
                                    tolidFormuleReplace.bodyPK = tolidFormuleBody[j].pk;
                                    tolidFormuleReplace.depoName = tolidFormuleBody[j].tolidFormuleReplace[k].depoName;
                                    tolidFormuleReplace.depoPK = tolidFormuleBody[j].tolidFormuleReplace[k].depoPK;
                                    tolidFormuleReplace.description = tolidFormuleBody[j].tolidFormuleReplace[k].description;
                                    tolidFormuleReplace.littleUnitQuantity = tolidFormuleBody[j].tolidFormuleReplace[k].littleUnitQuantity;
                                    tolidFormuleReplace.productCode = tolidFormuleBody[j].tolidFormuleReplace[k].productCode;
                                    tolidFormuleReplace.productName = tolidFormuleBody[j].tolidFormuleReplace[k].productName;
                                    tolidFormuleReplace.productPK = tolidFormuleBody[j].tolidFormuleReplace[k].productPK;
                                    tolidFormuleReplace.productSerial = tolidFormuleBody[j].tolidFormuleReplace[k].productSerial;
                                    tolidFormuleReplace.unitName = tolidFormuleBody[j].tolidFormuleReplace[k].unitName;
                                    tolidFormuleReplace.unitPK = tolidFormuleBody[j].tolidFormuleReplace[k].unitPK;
                                    tolidFormuleReplace.unitScale = tolidFormuleBody[j].tolidFormuleReplace[k].unitScale;
                                    tolidFormuleReplace.unitType = tolidFormuleBody[j].tolidFormuleReplace[k].unitType;
                                    tolidFormuleReplace.unitNameBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitNameBig;
                                    tolidFormuleReplace.unitPKBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitPKBig;
                                    tolidFormuleReplace.unitScaleBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitScaleBig;
                                    tolidFormuleReplace.unitTypeBig = tolidFormuleBody[j].tolidFormuleReplace[k].unitTypeBig;
                                    tolidFormuleReplace.quan = tolidFormuleBody[j].tolidFormuleReplace[k].quan;
                                    tolidFormuleReplace.priority = tolidFormuleBody[j].tolidFormuleReplace[k].priority;
                                    tolidFormuleReplace.fpCode = Public.PublicVars.fpCode;
                                    tolidFormuleReplace.Insert(Public.PublicVars.publicConString);
                                }
                                else
                                {
                                    DBManagement.MainAction.PublicIUD("update tolidFormuleReplace set productPK = " +
                                            tolidFormuleBody[j].tolidFormuleReplace[k].productPK.ToString() + ",depoPK = " +
                                            tolidFormuleBody[j].tolidFormuleReplace[k].depoPK.ToString() + ",unitPK = " +
                                            tolidFormuleBody[j].tolidFormuleReplace[k].unitPK.ToString() + ",unitType = '" +
                                            EscapeSqlText(tolidFormuleBody[j].tolidFormuleReplace[k].unitType) + "',unitName = '" +
                                            EscapeSqlText(tolidFormuleBody[j].tolidFormuleReplace[k].unitName) + "',unitScale = " +
                                            SqlNumber(tolidFormuleBody[j].tolidFormuleReplace[k].unitScale) + ",unitPKBig = " +
                                            tolidFormuleBody[j].tolidFormuleReplace[k].unitPKBig.ToString() +
                                            ",unitTypeBig = '" + EscapeSqlText(tolidFormuleBody[j].tolidFormuleReplace[k].unitTypeBig) +
                                            "',unitNameBig = '" + EscapeSqlText(tolidFormuleBody[j].tolidFormuleReplace[k].unitNameBig) +
                                            "',unitScaleBig = " + SqlNumber(tolidFormuleBody[j].tolidFormuleReplace[k].unitScaleBig) +
                                            ",bigUnitQuantity = " +
                                            SqlNumber(tolidFormuleBody[j].tolidFormuleReplace[k].bigUnitQuantity) +
                                            ",littleUnitQuantity = " +
                                            SqlNumber(tolidFormuleBody[j].tolidFormuleReplace[k].littleUnitQuantity) + ",quan = " +
                                            SqlNumber(tolidFormuleBody[j].tolidFormuleReplace[k].quan) + ",description = '" +
                                            EscapeSqlText(tolidFormuleBody[j].tolidFormuleReplace[k].description) + "',priority = " + tolidFormuleBody[j].tolidFormuleReplace[k].priority + " where pk = " +
                                            tolidFormuleBody[j].tolidFormuleReplace[k].pk);
                                }
                            }
                        }
                    }
                    // Same finish as the new path: clear status, hide the progress bar, report
                    // success, and click toolStripButton1.
                    status = string.Empty;
                    progressBar1.Visible = false;
                    Class1.SuccessMessage();
                    toolStripButton1.PerformClick();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler is shown as its raw message. Statements already
                // executed before the exception are not rolled back by this handler.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the formula list as a modal dialog, passing "TolidFormule". Because ShowDialog
        /// blocks, firstLoad is set and SetRowNo runs only after the dialog closes.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            var frm = new FormuleList("TolidFormule");
            frm.ShowDialog();
            firstLoad = true;
            SetRowNo();
        }
    }
}
