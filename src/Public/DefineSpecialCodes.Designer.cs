using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class DefineSpecialCodes : Form
    {
        private void buttonX1_Click(object sender, EventArgs e)
        {
            Class1 Class = new Class1();
            if (textBox1.Text == string.Empty)
            {
                if (listBox1.SelectedIndex == 0)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا نام صندوق را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (listBox1.SelectedIndex == 1)
                {
                    MessageBox.Show("کاربر گرامی ، لطفا نام بانک را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                textBox1.Focus();
            }
            else if (LKol.Tag == null ||
                     LMoeen.Tag == null ||
                     LTafsili1.Tag == null ||
                     LTafsili2.Tag == null ||
                     LTafsili3.Tag == null ||
                     LTafsili4.Tag == null)
            {
                MessageBox.Show("کاربر گرامی ، کدینگ به صورت صحیح وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                buttonX2.Focus();
            }
            else if (nTextBox1.Text == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا مبلغ موجودی اول دوره را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nTextBox1.Focus();
            }
            else
            {
                if (status == "new")
                {
                    long kol;
                    long moeen;
                    long tafsili1;
                    long tafsili2;
                    long tafsili3;
                    long tafsili4 = 0L;
                    string newCodeLevel = string.Empty;
                    if (LTafsili4.Tag.ToString() == "0")
                    {
                        newCodeLevel = "tafsili4";
                    }

                    if (LTafsili3.Tag.ToString() == "0")
                    {
                        newCodeLevel = "tafsili3";
                    }

                    if (LTafsili2.Tag.ToString() == "0")
                    {
                        newCodeLevel = "tafsili2";
                    }

                    if (LTafsili1.Tag.ToString() == "0")
                    {
                        newCodeLevel = "tafsili1";
                    }

                    if (LMoeen.Tag.ToString() == "0")
                    {
                        newCodeLevel = "moeen";
                    }

                    if (LKol.Tag.ToString() == "0")
                    {
                        newCodeLevel = "kol";
                    }

                    long newCode = 0L;
                    if (newCodeLevel == "tafsili4")
                    {
                        newCode = Class.maxNumberTafsili4(PublicVars.fpCode, PublicVars.publicConString);
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    if (newCodeLevel == "tafsili3")
                    {
                        newCode = Class.maxNumberTafsili3(PublicVars.fpCode, PublicVars.publicConString);
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    if (newCodeLevel == "tafsili2")
                    {
                        newCode = Class.maxNumberTafsili2(PublicVars.fpCode, PublicVars.publicConString);
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    if (newCodeLevel == "tafsili1")
                    {
                        newCode = Class1.maxNumberTafsili1(PublicVars.fpCode);
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    if (newCodeLevel == "moeen")
                    {
                        newCode = Class.maxNumberMoeen(Convert.ToInt64(LKol.Tag), PublicVars.fpCode, PublicVars.publicConString);
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    if (newCodeLevel == "kol")
                    {
                        newCode = Class.maxNumber("code", "kol", PublicVars.fpCode, PublicVars.publicConString) - 1;
                        if (newCode == 0L)
                        {
                            newCode = 1L;
                        }
                    }

                    string source = string.Empty;
                    long sourcePK = 0L;
                    if (listBox1.SelectedIndex == 0)
                    {
                        source = "evbera";
                        sourcePK = Class.maxNumber("pk", "evbera", PublicVars.fpCode, PublicVars.publicConString);
                    }

                    if (listBox1.SelectedIndex == 1)
                    {
                        source = "bank1";
                        sourcePK = Class.maxNumber("pk", "bank1", PublicVars.fpCode, PublicVars.publicConString);
                    }

                    if ((listBox1.SelectedIndex == 0 && !Class1.HasAccessIUD("sandoqnew")) || (listBox1.SelectedIndex == 1 && !Class1.HasAccessIUD("bank1new")))
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    Class1.CreateMaliCodes2(Convert.ToInt64(LKol.Tag), Convert.ToInt64(LMoeen.Tag), Convert.ToInt64(LTafsili1.Tag), Convert.ToInt64(LTafsili2.Tag), Convert.ToInt64(LTafsili3.Tag), Convert.ToInt64(LTafsili4.Tag), newCode, textBox1.Text.Trim(), source, sourcePK, PublicVars.fpCode);
                    kol = Convert.ToInt64(LKol.Tag);
                    moeen = Convert.ToInt64(LMoeen.Tag);
                    tafsili1 = Convert.ToInt64(LTafsili1.Tag);
                    tafsili2 = Convert.ToInt64(LTafsili2.Tag);
                    tafsili3 = Convert.ToInt64(LTafsili3.Tag);
                    tafsili4 = Convert.ToInt64(LTafsili4.Tag);
                    if (newCodeLevel == "tafsili4")
                    {
                        tafsili4 = Class.maxNumber("pk", "tafsili4", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (newCodeLevel == "tafsili3")
                    {
                        tafsili3 = Class.maxNumber("pk", "tafsili3", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (newCodeLevel == "tafsili2")
                    {
                        tafsili2 = Class.maxNumber("pk", "tafsili2", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (newCodeLevel == "tafsili1")
                    {
                        tafsili1 = Class.maxNumber("pk", "tafsili1", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (newCodeLevel == "moeen")
                    {
                        moeen = Class.maxNumber("pk", "moeen", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (newCodeLevel == "kol")
                    {
                        kol = Class.maxNumber("pk", "kol", PublicVars.fpCode, PublicVars.publicConString) - 1;
                    }

                    if (kol == 0L)
                    {
                        MessageBox.Show("کدینگ معتبری وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    long insertedPK = 0L;
                    if (listBox1.SelectedIndex == 0)
                    {
                        if (Class1.HasAccessIUD("sandoqnew"))
                        {
                            MainDB.UsersHistory.Reset();
                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            MainDB.UsersHistory.UsersHistory_description = "ایجاد صندوق " + textBox1.Text.Trim() + " | کل : " + LKol.Text.Trim() + " و معین :  " + LMoeen.Text.Trim() + " و تفصیلی 1 : " + LTafsili1.Text.Trim() + " و تفصیلی 2 : " + LTafsili2.Text.Trim() + " و تفصیلی3 : " + LTafsili3.Text.Trim() + " و تفصیلی 4 : " + LTafsili4.Text.Trim();
                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            MainDB.UsersHistory.UsersHistory_source = "evbera";
                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            MainDB.Evbera.Reset();
                            MainDB.Evbera.Evbera_code = Class.maxNumber("code", "evbera", PublicVars.fpCode, PublicVars.publicConString);
                            MainDB.Evbera.Evbera_kol = kol;
                            MainDB.Evbera.Evbera_moeen = moeen;
                            MainDB.Evbera.Evbera_name = textBox1.Text.Trim();
                            MainDB.Evbera.Evbera_tafsili1 = tafsili1;
                            MainDB.Evbera.Evbera_tafsili2 = tafsili2;
                            MainDB.Evbera.Evbera_tafsili3 = tafsili3;
                            MainDB.Evbera.Evbera_tafsili4 = tafsili4;
                            MainDB.Evbera.Evbera_FPCode = PublicVars.fpCode;
                            MainDB.Evbera.Evbera_avaleDorePrice = Convert.ToDouble(nTextBox1.SimpleText);
                            MainDB.Evbera.Insert(PublicVars.publicConString);
                            insertedPK = Class.maxNumber("pk", "evbera", PublicVars.fpCode, PublicVars.publicConString) - 1;
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    if (listBox1.SelectedIndex == 1)
                    {
                        if (Class1.HasAccessIUD("bank1new"))
                        {
                            MainDB.UsersHistory.Reset();
                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            MainDB.UsersHistory.UsersHistory_description = "ایجاد بانک خودمان " + textBox1.Text.Trim() + " | کل : " + LKol.Text.Trim() + " و معین :  " + LMoeen.Text.Trim() + " و تفصیلی 1 : " + LTafsili1.Text.Trim() + " و تفصیلی 2 : " + LTafsili2.Text.Trim() + " و تفصیلی3 : " + LTafsili3.Text.Trim() + " و تفصیلی 4 : " + LTafsili4.Text.Trim();
                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            MainDB.UsersHistory.UsersHistory_source = "bankus";
                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            MainDB.Bank1.Reset();
                            MainDB.Bank1.Bank1_code = Class.maxNumber("code", "bank1", PublicVars.fpCode, PublicVars.publicConString);
                            MainDB.Bank1.Bank1_kol = kol;
                            MainDB.Bank1.Bank1_moeen = moeen;
                            MainDB.Bank1.Bank1_name = textBox1.Text.Trim();
                            MainDB.Bank1.Bank1_hesabNo = textBox2.Text.Trim();
                            MainDB.Bank1.Bank1_tafsili1 = tafsili1;
                            MainDB.Bank1.Bank1_tafsili2 = tafsili2;
                            MainDB.Bank1.Bank1_tafsili3 = tafsili3;
                            MainDB.Bank1.Bank1_tafsili4 = tafsili4;
                            MainDB.Bank1.Bank1_FPCode = PublicVars.fpCode;
                            MainDB.Bank1.Bank1_avaleDorePrice = Convert.ToDouble(nTextBox1.SimpleText);
                            MainDB.Bank1.Bank1_cardNo = textBox3.Text.Trim();
                            MainDB.Bank1.Bank1_name2 = textBox4.Text.Trim();
                            MainDB.Bank1.Bank1_benam = textBox5.Text.Trim();
                            MainDB.Bank1.Insert(PublicVars.publicConString);
                            insertedPK = Class.maxNumber("pk", "bank1", PublicVars.fpCode, PublicVars.publicConString) - 1;
                            DataTable dataTable = new DataTable();
                            dataTable = MainAction.PublicSelect("select max(pk) as maxPK from bank1 where fpCode = " + PublicVars.fpCode);
                        }
                        else
                        {
                            MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    if (newCodeLevel == "kol")
                    {
                        MainAction.PublicIUD("update kol set sourcePK = " + insertedPK + " where pk = " + kol + " and fpCode = " + PublicVars.fpCode);
                    }

                    if (newCodeLevel == "moeen")
                    {
                        MainAction.PublicIUD("update moeen set sourcePK = " + insertedPK + " where pk = " + moeen + " and fpCode = " + PublicVars.fpCode);
                    }

                    if (newCodeLevel == "tafsili1")
                    {
                        MainAction.PublicIUD("update tafsili1 set sourcePK = " + insertedPK + " where pk = " + tafsili1 + " and fpCode = " + PublicVars.fpCode);
                    }

                    if (newCodeLevel == "tafsili2")
                    {
                        MainAction.PublicIUD("update tafsili2 set sourcePK = " + insertedPK + " where pk = " + tafsili2 + " and fpCode = " + PublicVars.fpCode);
                    }

                    if (newCodeLevel == "tafsili3")
                    {
                        MainAction.PublicIUD("update tafsili3 set sourcePK = " + insertedPK + " where pk = " + tafsili3 + " and fpCode = " + PublicVars.fpCode);
                    }

                    if (newCodeLevel == "tafsili4")
                    {
                        MainAction.PublicIUD("update tafsili4 set sourcePK = " + insertedPK + " where pk = " + tafsili4 + " and fpCode = " + PublicVars.fpCode);
                    }

                    Class1.SuccessMessage();
                }

                if (status == "edit")
                {
                    if (LKol.Tag.ToString() == "0")
                    {
                        MessageBox.Show("کدینگ معتبری وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (listBox1.SelectedIndex == 0)
                    {
                        if (Class1.HasAccessIUD("sandoqedit"))
                        {
                            MainDB.UsersHistory.Reset();
                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            MainDB.UsersHistory.UsersHistory_description = "اصلاح صندوق از " + oldName1 + " به " + (textBox1.Text.Trim() + " " + textBox2.Text.Trim()).Trim() + " | " + oldKolText + " به " + LKol.Text.Trim() + " و " + oldMoeenText + " به " + LMoeen.Text.Trim() + " و " + oldTafsili1Text + " به " + LTafsili1.Text.Trim() + " و " + oldTafsili2Text + " به " + LTafsili2.Text.Trim() + " و " + oldTafsili3Text + " به " + LTafsili3.Text.Trim() + " و " + oldTafsili4Text + " به " + LTafsili4.Text.Trim();
                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            MainDB.UsersHistory.UsersHistory_source = "evbera";
                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            MainAction.PublicIUD("update evbera set name='" + textBox1.Text.Trim().Replace("'", "''") + "',avaleDorePrice = " + Convert.ToDouble(nTextBox1.SimpleText).ToString(CultureInfo.InvariantCulture) + ",kol = " + Convert.ToInt64(LKol.Tag) + ",moeen = " + Convert.ToInt64(LMoeen.Tag) + ",tafsili1 = " + Convert.ToInt64(LTafsili1.Tag) + ",tafsili2 = " + Convert.ToInt64(LTafsili2.Tag) + ",tafsili3 = " + Convert.ToInt64(LTafsili3.Tag) + ",tafsili4 = " + Convert.ToInt64(LTafsili4.Tag) + " where pk =" + textBox1.Tag);
                            MainAction mainAction = new MainAction();
                            mainAction.PublicIUDThread("update hazineh set beskol = " + LKol.Tag?.ToString() + ",besMoeen = " + LMoeen.Tag?.ToString() + ",besTafsili1 = " + LTafsili1.Tag?.ToString() + ",besTafsili2 = " + LTafsili2.Tag?.ToString() + ",besTafsili3 = " + LTafsili3.Tag?.ToString() + ",besTafsili4 =" + LTafsili4.Tag?.ToString() + " where besKol = " + oldKol + " and besMoeen = " + oldMoeen + " and besTafsili1 = " + oldTafsili1 + " and besTafsili2 = " + oldTafsili2 + " and besTafsili3 = " + oldTafsili3 + " and besTafsili4 = " + oldTafsili4, PublicVars.publicConString);
                            mainAction.PublicIUDThread("update daramad set bedkol = " + LKol.Tag?.ToString() + ",bedMoeen = " + LMoeen.Tag?.ToString() + ",bedTafsili1 = " + LTafsili1.Tag?.ToString() + ",bedTafsili2 = " + LTafsili2.Tag?.ToString() + ",bedTafsili3 = " + LTafsili3.Tag?.ToString() + ",bedTafsili4 =" + LTafsili4.Tag?.ToString() + " where bedKol = " + oldKol + " and bedMoeen = " + oldMoeen + " and bedTafsili1 = " + oldTafsili1 + " and bedTafsili2 = " + oldTafsili2 + " and bedTafsili3 = " + oldTafsili3 + " and bedTafsili4 = " + oldTafsili4, PublicVars.publicConString);
                            Class1.SuccessMessage();
                        }
                    }

                    if (listBox1.SelectedIndex == 1)
                    {
                        if (Class1.HasAccessIUD("bank1edit"))
                        {
                            MainDB.UsersHistory.Reset();
                            MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                            MainDB.UsersHistory.UsersHistory_description = "اصلاح بانک خودمان از " + oldName1 + " به " + (textBox1.Text.Trim() + " " + textBox2.Text.Trim()).Trim() + " | " + oldKolText + " به " + LKol.Text.Trim() + " و " + oldMoeenText + " به " + LMoeen.Text.Trim() + " و " + oldTafsili1Text + " به " + LTafsili1.Text.Trim() + " و " + oldTafsili2Text + " به " + LTafsili2.Text.Trim() + " و " + oldTafsili3Text + " به " + LTafsili3.Text.Trim() + " و " + oldTafsili4Text + " به " + LTafsili4.Text.Trim();
                            MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                            MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                            MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                            MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                            MainDB.UsersHistory.UsersHistory_source = "bankus";
                            MainDB.UsersHistory.Insert(PublicVars.publicConString);
                            MainAction.PublicIUD("update Bank1 set name='" + textBox1.Text.Trim().Replace("'", "''") + "',hesabNo = '" + textBox2.Text.Trim().Replace("'", "''") + "',cardNo ='" + textBox3.Text.Trim().Replace("'", "''") + "',name2 ='" + textBox4.Text.Trim().Replace("'", "''") + "',benam = '" + textBox5.Text.Trim().Replace("'", "''") + "',avaleDorePrice = " + Convert.ToDouble(nTextBox1.SimpleText).ToString(CultureInfo.InvariantCulture) + ",kol = " + Convert.ToInt64(LKol.Tag) + ",moeen = " + Convert.ToInt64(LMoeen.Tag) + ",tafsili1 = " + Convert.ToInt64(LTafsili1.Tag) + ",tafsili2 = " + Convert.ToInt64(LTafsili2.Tag) + ",tafsili3 = " + Convert.ToInt64(LTafsili3.Tag) + ",tafsili4 = " + Convert.ToInt64(LTafsili4.Tag) + "  where pk =" + textBox1.Tag);
                            MainAction mainAction2 = new MainAction();
                            mainAction2.PublicIUDThread("update hazineh set beskol = " + LKol.Tag?.ToString() + ",besMoeen = " + LMoeen.Tag?.ToString() + ",besTafsili1 = " + LTafsili1.Tag?.ToString() + ",besTafsili2 = " + LTafsili2.Tag?.ToString() + ",besTafsili3 = " + LTafsili3.Tag?.ToString() + ",besTafsili4 =" + LTafsili4.Tag?.ToString() + " where besKol = " + oldKol + " and besMoeen = " + oldMoeen + " and besTafsili1 = " + oldTafsili1 + " and besTafsili2 = " + oldTafsili2 + " and besTafsili3 = " + oldTafsili3 + " and besTafsili4 = " + oldTafsili4, PublicVars.publicConString);
                            mainAction2.PublicIUDThread("update daramad set bedkol = " + LKol.Tag?.ToString() + ",bedMoeen = " + LMoeen.Tag?.ToString() + ",bedTafsili1 = " + LTafsili1.Tag?.ToString() + ",bedTafsili2 = " + LTafsili2.Tag?.ToString() + ",bedTafsili3 = " + LTafsili3.Tag?.ToString() + ",bedTafsili4 =" + LTafsili4.Tag?.ToString() + " where bedKol = " + oldKol + " and bedMoeen = " + oldMoeen + " and bedTafsili1 = " + oldTafsili1 + " and bedTafsili2 = " + oldTafsili2 + " and bedTafsili3 = " + oldTafsili3 + " and bedTafsili4 = " + oldTafsili4, PublicVars.publicConString);
                            DataTable bankTable = new DataTable();
                            bankTable = MainAction.PublicSelect("select * from bank1 where pk = " + list2PK[listBox2.SelectedIndex] + " and fpCode = " + PublicVars.fpCode);
                            RenameBankIntoSayerDaramadha(Convert.ToInt64(list2PK[listBox2.SelectedIndex]), textBox1.Text.Trim(), Convert.ToInt64(bankTable.Rows[0]["relatedSoodeBankiPK"]), bankTable.Rows[0]["relatedSoodeBankiLevel"].ToString(), PublicVars.fpCode);
                            Class1.SuccessMessage();
                        }
                    }
                }

                oldKol = 0L;
                oldMoeen = 0L;
                oldTafsili1 = 0L;
                oldTafsili2 = 0L;
                oldTafsili3 = 0L;
                oldTafsili4 = 0L;
                list2_Refresh();
                listBox2.Enabled = true;
                buttonX3.Visible = false;
                status = string.Empty;
                listBox2.Focus();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DataTable defCodes = new DataTable();
            if (source == "bankus")
            {
                defCodes = MainAction.PublicSelect("select * from bank1DefCodes where fpCode = " + PublicVars.fpCode);
                if (defCodes.Rows.Count > 0)
                {
                    LKol.Tag = defCodes.Rows[0]["kol"].ToString();
                    LKol.Text = Class1.GetKolCode(Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode);
                    LMoeen.Tag = defCodes.Rows[0]["moeen"].ToString();
                    LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(defCodes.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(defCodes.Rows[0]["moeen"]), Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode);
                    LTafsili1.Tag = defCodes.Rows[0]["tafsili1"].ToString();
                    LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(defCodes.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(defCodes.Rows[0]["tafsili1"]), PublicVars.fpCode);
                    LTafsili2.Tag = defCodes.Rows[0]["tafsili2"].ToString();
                    LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(defCodes.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(defCodes.Rows[0]["tafsili2"]), PublicVars.fpCode);
                    LTafsili3.Tag = defCodes.Rows[0]["tafsili3"].ToString();
                    LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(defCodes.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(defCodes.Rows[0]["tafsili3"]), PublicVars.fpCode);
                    LTafsili4.Tag = defCodes.Rows[0]["tafsili4"].ToString();
                    LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(defCodes.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(defCodes.Rows[0]["tafsili4"]), PublicVars.fpCode);
                }
            }

            if (source == "evbera")
            {
                defCodes = MainAction.PublicSelect("select * from evberaDefCodes where fpCode = " + PublicVars.fpCode + " order by pk");
                if (defCodes.Rows.Count > 0)
                {
                    LKol.Tag = defCodes.Rows[0]["kol"].ToString();
                    LKol.Text = Class1.GetKolCode(Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode) + "-" + Class1.GetKolDescription(Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode);
                    LMoeen.Tag = defCodes.Rows[0]["moeen"].ToString();
                    LMoeen.Text = Class1.GetMoeenCode(Convert.ToInt64(defCodes.Rows[0]["moeen"]), PublicVars.fpCode) + "-" + Class1.GetMoeenDescription(Convert.ToInt64(defCodes.Rows[0]["moeen"]), Convert.ToInt64(defCodes.Rows[0]["kol"]), PublicVars.fpCode);
                    LTafsili1.Tag = defCodes.Rows[0]["tafsili1"].ToString();
                    LTafsili1.Text = Class1.GetTafsili1Code(Convert.ToInt64(defCodes.Rows[0]["tafsili1"]), PublicVars.fpCode) + "-" + Class1.GetTafsili1Description(Convert.ToInt64(defCodes.Rows[0]["tafsili1"]), PublicVars.fpCode);
                    LTafsili2.Tag = defCodes.Rows[0]["tafsili2"].ToString();
                    LTafsili2.Text = Class1.GetTafsili2Code(Convert.ToInt64(defCodes.Rows[0]["tafsili2"]), PublicVars.fpCode) + "-" + Class1.GetTafsili2Description(Convert.ToInt64(defCodes.Rows[0]["tafsili2"]), PublicVars.fpCode);
                    LTafsili3.Tag = defCodes.Rows[0]["tafsili3"].ToString();
                    LTafsili3.Text = Class1.GetTafsili3Code(Convert.ToInt64(defCodes.Rows[0]["tafsili3"]), PublicVars.fpCode) + "-" + Class1.GetTafsili3Description(Convert.ToInt64(defCodes.Rows[0]["tafsili3"]), PublicVars.fpCode);
                    LTafsili4.Tag = defCodes.Rows[0]["tafsili4"].ToString();
                    LTafsili4.Text = Class1.GetTafsili4Code(Convert.ToInt64(defCodes.Rows[0]["tafsili4"]), PublicVars.fpCode) + "-" + Class1.GetTafsili4Description(Convert.ToInt64(defCodes.Rows[0]["tafsili4"]), PublicVars.fpCode);
                }
            }

            oldKol = 0L;
            oldMoeen = 0L;
            oldTafsili1 = 0L;
            oldTafsili2 = 0L;
            oldTafsili3 = 0L;
            oldTafsili4 = 0L;
            status = "new";
            listBox2.Enabled = false;
            buttonX3.Visible = true;
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            nTextBox1.Text = "0.0";
            textBox1.Focus();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            status = string.Empty;
            buttonX3.Visible = false;
            listBox2.Enabled = true;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            wichCom = "var";
            CodesSelect codesSelect = new CodesSelect("DefineSpecialCodes");
            codesSelect.ShowDialog();
            wichSelect = "button";
            buttonX1.Focus();
        }

        private void listBox2_Enter(object sender, EventArgs e)
        {
            listBox2.BackColor = Color.Yellow;
        }

        private void listBox1_Enter(object sender, EventArgs e)
        {
            listBox1.BackColor = Color.Yellow;
        }

        public static bool CheckChequeToHesab(long bankPK)
        {
            DataTable dataTable = new DataTable();
            dataTable = MainAction.PublicSelect("select * from chequeToHesab where bank = " + bankPK + " and fpCode = " + PublicVars.fpCode);
            if (dataTable.Rows.Count < 1)
            {
                return true;
            }

            MessageBox.Show("کاربر گرامی ، بانکی که می خواهید حذف کنید در قسمت گذاشتن چک به حساب استفاده شده و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }
    }
}
