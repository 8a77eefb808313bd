using System;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    public partial class ContactsSimple1 : System.Windows.Forms.Form
    {
        #region لینک دهی به نام حسابداری آخرین سطح
        private string GetLastHesabdariName()
        {
            string nam = string.Empty;
            if (tafsili4TextBox.Text != "0")
            {
                nam = lTafsili4.Text.Trim();
            }
            else
            {
                if (tafsili3TextBox.Text != "0")
                {
                    nam = lTafsili3.Text.Trim();
                }
                else
                {
                    if (tafsili2TextBox.Text != "0")
                    {
                        nam = lTafsili2.Text.Trim();
                    }
                    else
                    {
                        if (tafsili1TextBox.Text != "0")
                        {
                            nam = lTafsili1.Text.Trim();
                        }
                        else
                        {
                            if (moeenTextBox.Text != "0")
                            {
                                nam = lMoeen.Text.Trim();
                            }
                            else
                            {
                                if (kolTextBox.Text != "0")
                                {
                                    nam = lKol.Text.Trim();
                                }
                                else
                                {
                                    nam = string.Empty;
                                }
                            }
                        }
                    }
                }
            }

            return nam;

        }
        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                Public.Class1 cls = new Public.Class1();

                #region محدودیت تعداد اشخاص نسخه آزمودنی
                if (Public.PublicVars.hasLock == false)
                {
                    System.Data.DataTable dtTedad = new System.Data.DataTable();
                    dtTedad = Public.DBManagement.MainAction.PublicSelect("select count(pk) as co from Contacts where fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (dtTedad.Rows.Count < 1)
                    {

                    }
                    else
                    {
                        if (Convert.ToInt64(dtTedad.Rows[0]["co"]) >= 16)
                        {
                            Public.ExamVersion frmExamVersion = new Public.ExamVersion();
                            frmExamVersion.ShowDialog();
                            return;
                        }
                    }
                }
                #endregion

                #region کنترل رفتن تیک به نام راست کلیکر
                if (Public.Class1.GridHasTik(grid2, "tik2") == false)
                {
                    for (int i = 0; i < grid2.Rows.Count; i++)
                    {
                        if (grid2["pk2", i].Value.ToString() == Public.PublicVars.userPK)
                        {
                            grid2["tik2", i].Value = true;
                        }
                    }
                }

                grid2.CurrentCell = grid2["name2", grid2.CurrentCell.RowIndex];
                #endregion

                #region کنترل خالی نبودن نام
                if (textBox1.Text == string.Empty && textBox10.Text == string.Empty && textBox11.Text == string.Empty)
                {
                    MessageBox.Show("نام شخص  یا شرکت وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textBox1.Focus();
                    return;
                }
                #endregion

                #region کنترل انتخاب گروه 1
                if (comboBoxEx1.SelectedIndex == -1)
                {
                    MessageBox.Show("گروه 1 انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comboBoxEx1.Focus();
                    return;
                }
                #endregion

                #region کنترل انتخاب گروه 2
                if (comboBoxEx2.SelectedIndex == -1)
                {
                    MessageBox.Show("گروه 2 انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comboBoxEx2.Focus();
                    return;
                }
                #endregion

                #region کنترل مبلغ اول دوره
                if (nTextBox1.Text == string.Empty)
                {
                    MessageBox.Show("لطفا میزان موجودی اول دوره را مشخص نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    nTextBox1.Focus();
                    return;
                }
                #endregion

                if (radDropDownList1.SelectedIndex == -1)
                {
                    radDropDownList1.SelectedIndex = 0;
                }




                #region ایجاد پک آشنایی

                long ashnaeePK = 0;
                if (radDropDownList2.SelectedIndex == -1)
                {
                    ashnaeePK = 0;
                }
                else
                {
                    ashnaeePK = Convert.ToInt64(radDropDownList2.SelectedItem.Tag);
                }
                #endregion

                #region ایجاد پک و متن vip
                long vipText = 0;
                string vipname = string.Empty;
                if (comboBoxEx8.SelectedIndex == -1)
                {
                    vipText = 0;
                    vipname = string.Empty;
                }
                else
                {
                    vipText = Convert.ToInt64(combo8PK[comboBoxEx8.SelectedIndex]);
                    vipname = comboBoxEx8.Text;
                }
                #endregion

                #region ایجاد پک و متن شهر
                long citypk = 0;
                string citytext = string.Empty;
                if (comboBoxEx9.SelectedIndex == -1)
                {
                    citypk = 0;
                    citytext = string.Empty;
                }
                else
                {
                    citypk = Convert.ToInt64(combo9PK[comboBoxEx9.SelectedIndex]);
                    citytext = comboBoxEx9.Text;
                }
                #endregion

                System.Data.DataTable dtshNoUser = new System.Data.DataTable();
                dtshNoUser = Public.DBManagement.MainAction.PublicSelect("select * from settingAshkhasNoUser where fpCode = " + Public.PublicVars.fpCode .ToString());
                if (dtshNoUser.Rows.Count > 0)
                {
                    #region کنترل کد ملی
                    if (dtshNoUser.Rows[0]["melliEqtesadiCode"].ToString() == "1")
                    {
                        if (textBox4.Text == string.Empty && textBox5.Text == string.Empty)
                        {
                            MessageBox.Show("کد ملی یا کد اقتصادی باید وارد شوند", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information , MessageBoxDefaultButton.Button1 , MessageBoxOptions.RightAlign );
                            if (textBox1.Text != string.Empty)
                            {
                                textBox4.Focus();
                            }
                            else
                            {
                                textBox5.Focus();
                            }
                            return;
                        }
                    }
                    #endregion
                }


                #region تغییر ماهیت اول دوره به عدد
                string ahad = string.Empty;
                if (comboBoxEx4.SelectedIndex == -1)
                {
                    ahad = "0";
                }
                else
                {
                    if (comboBoxEx4.SelectedIndex == 0)
                    {
                        ahad = "1";
                    }
                    if (comboBoxEx4.SelectedIndex == 1)
                    {
                        ahad = "2";
                    }
                }
                #endregion

                #region ایجاد جنسیت
                long jens = 1;
                #endregion

                #region کنترل تکراری بودن کد ملی
                if (dtshNoUser.Rows.Count > 0)
                {
                    if (dtshNoUser.Rows[0]["nationalCodeTekrari"].ToString() == "1")
                    {
                        if (textBox4.Text != string.Empty)
                        {
                            System.Data.DataTable dtMel = new System.Data.DataTable();
                            dtMel = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where hanationalCode = '" + textBox4.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (dtMel.Rows.Count > 0)
                            {
                                if (status == "edit" && grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() == dtMel.Rows[0]["pk"].ToString())
                                {

                                }
                                else
                                {
                                    MessageBox.Show("کد ملی که وارد کرده اید تکراری است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                            }
                        }

                    }
                }
                #endregion

                #region کنترل تکراری بودن کد اقتصادی
                if (dtshNoUser.Rows.Count > 0)
                {
                    if (dtshNoUser.Rows[0]["eqtesadiCodeTekrari"].ToString() == "1")
                    {
                        if (textBox5.Text != string.Empty)
                        {
                            System.Data.DataTable dtEqtesadi = new System.Data.DataTable();
                            dtEqtesadi = Public.DBManagement.MainAction.PublicSelect("select pk from contacts where hoeqtesadiCode = '" + textBox5.Text.Trim().Replace("'", "''") + "' and fpCode = " + Public.PublicVars.fpCode.ToString());
                            if (dtEqtesadi.Rows.Count > 0)
                            {
                                if (status == "edit" && grid1["pk", grid1.CurrentCell.RowIndex].Value.ToString() == dtEqtesadi.Rows[0]["pk"].ToString())
                                {

                                }
                                else
                                {
                                    MessageBox.Show("کد اقتصادی که وارد کرده اید تکراری است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                } 
                            }
                        }
                    }
                }
                #endregion
                if (status == "new")
                {
                    #region ثبت
                    if (Public.Class1.HasAccessIUD("contactssimple1new"))
                    {
                        bool createMali = true;
                        string v1 = Public.Class1.GetMaliCodesLastLevel(Convert.ToInt64(kolTextBox.Text), Convert.ToInt64(moeenTextBox.Text), Convert.ToInt64(tafsili1TextBox.Text), Convert.ToInt64(tafsili2TextBox.Text), Convert.ToInt64(tafsili3TextBox.Text), Convert.ToInt64(tafsili4TextBox.Text));
                        if (v1 == "kol")
                        {
                            if (kolTextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }
                        if (v1 == "moeen")
                        {
                            if (moeenTextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }
                        if (v1 == "tafsili1")
                        {
                            if (tafsili1TextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }
                        if (v1 == "tafsili2")
                        {
                            if (tafsili2TextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }
                        if (v1 == "tafsili3")
                        {
                            if (tafsili3TextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }
                        if (v1 == "tafsili4")
                        {
                            if (tafsili4TextBox.ForeColor == System.Drawing.Color.Green)
                            {
                                createMali = false;
                            }
                        }

                        long[] tafs;
                        if (createMali)
                        {

                            #region اصلاح تگهای مربوطه در صورت زیر تگ قرار دادن خروجی 0
                            if (kolTextBox.Tag.ToString() == string.Empty)
                            {
                                kolTextBox.Tag = 0;
                            }

                            if (moeenTextBox.Tag.ToString() == string.Empty)
                            {
                                moeenTextBox.Tag = 0;
                            }

                            if (tafsili1TextBox.Tag.ToString() == string.Empty)
                            {
                                tafsili1TextBox.Tag = 0;
                            }

                            if (tafsili2TextBox.Tag.ToString() == string.Empty)
                            {
                                tafsili2TextBox.Tag = 0;
                            }

                            if (tafsili3TextBox.Tag.ToString() == string.Empty)
                            {
                                tafsili3TextBox.Tag = 0;
                            }

                            if (tafsili4TextBox.Tag.ToString() == string.Empty)
                            {
                                tafsili4TextBox.Tag = 0;
                            }
                            #endregion

                            long tafsiliVal = 0;
                            if (v1 == "kol")
                            {
                                tafsiliVal = Convert.ToInt64(kolTextBox.Text);
                            }
                            if (v1 == "moeen")
                            {
                                tafsiliVal = Convert.ToInt64(moeenTextBox.Text);
                            }
                            if (v1 == "tafsili1")
                            {
                                tafsiliVal = Convert.ToInt64(tafsili1TextBox.Text);
                            }
                            if (v1 == "tafsili2")
                            {
                                tafsiliVal = Convert.ToInt64(tafsili2TextBox.Text);
                            }
                            if (v1 == "tafsili3")
                            {
                                tafsiliVal = Convert.ToInt64(tafsili3TextBox.Text);
                            }
                            if (v1 == "tafsili4")
                            {
                                tafsiliVal = Convert.ToInt64(tafsili4TextBox.Text);
                            }

                            #region ایجاد ضرورتهای مالی
                            long cpk = cls.maxNumber("pk", "contacts", Public.PublicVars.fpCode, Public.PublicVars.publicConString);

                            tafs = Public.Class1.CreateMaliCodes3(
                                Convert.ToInt64(kolTextBox.Tag), Convert.ToInt64(moeenTextBox.Tag),
                                Convert.ToInt64(tafsili1TextBox.Tag), Convert.ToInt64(tafsili2TextBox.Tag),
                                Convert.ToInt64(tafsili3TextBox.Tag), Convert.ToInt64(tafsili4TextBox.Tag),
                                 tafsiliVal,
                                (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim(), "contacts",
                                cpk, Public.PublicVars.fpCode);
                            #endregion
                        }
                        else
                        {
                            tafs = new long[6];
                            tafs[0] = Convert.ToInt64(kolTextBox.Tag);
                            tafs[1] = Convert.ToInt64(moeenTextBox.Tag);
                            tafs[2] = Convert.ToInt64(tafsili1TextBox.Tag);
                            tafs[3] = Convert.ToInt64(tafsili2TextBox.Tag);
                            tafs[4] = Convert.ToInt64(tafsili3TextBox.Tag);
                            tafs[5] = Convert.ToInt64(tafsili4TextBox.Tag);
                        }


                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ایجاد اشخاص | " + (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "contacts";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                        Public.DBManagement.MainDB.Contacts wh = new Public.DBManagement.MainDB.Contacts();
                        wh.Code = cls.maxNumber("code", "contacts", Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                        wh.HAName = textBox1.Text.Trim();
                        wh.HAFamily = textBox10.Text.Trim();
                        wh.HOName = textBox11.Text.Trim();
                        wh.fpCode = Public.PublicVars.fpCode;
                        wh.HAWorkTel = textBox12.Text.Trim();
                        wh.HOMainOfficeAddress = textBox13.Text.Trim();
                        wh.HANationalCode = textBox4.Text.Trim();
                        wh.HOEqtesadiCode = textBox5.Text.Trim();
                        wh.HAMobile = textBox7.Text.Trim();
                        wh.HAGender = jens.ToString();
                        wh.Group1PK = Convert.ToInt64(combo1PK[comboBoxEx1.SelectedIndex]);
                        wh.Group2PK = Convert.ToInt64(combo2PK[comboBoxEx2.SelectedIndex]);
                        wh.kol = tafs[0];
                        wh.moeen = tafs[1];
                        wh.tafsili1 = tafs[2];
                        wh.tafsili2 = tafs[3];
                        wh.tafsili3 = tafs[4];
                        wh.tafsili4 = tafs[5];
                        wh.avaleDorePrice = Convert.ToDouble(nTextBox1.SimpleText);
                        wh.avaleDoreMahiat = ahad;
                        wh.HAEmail = textBox8.Text.Trim();
                        wh.publicCode = publicCode1.SavePublicCode(textBox1.Text.Trim() + "%" + textBox10.Text.Trim() + "%" + textBox11.Text.Trim() + "%" + textBox4.Text.Trim() + "%" + textBox5.Text.Trim() + "%" + textBox14.Text.Trim(), "contacts", Public.PublicVars.publicConString);
                        wh.shenasehMelli = textBox14.Text.Trim();
                        wh.VIPPK = vipText;
                        wh.VIPText = vipname;
                        wh.ashnaeePK = ashnaeePK;
                        wh.cityPK = citypk;
                        wh.cityText = citytext;
                        wh.rabet = textBox2.Text.Trim();
                        if (checkBox1.Checked == true)
                        {
                            wh.hasFactor = 1;
                        }
                        wh.hahoType = radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag.ToString();
                        if (comboBoxEx5.SelectedIndex == 0)
                        {
                            wh.type = "customer";
                        }
                        if (comboBoxEx5.SelectedIndex == 1)
                        {
                            wh.type = "hazineh";
                        }
                        if (comboBoxEx5.SelectedIndex == 2)
                        {
                            wh.type = "daramad";
                        }
                        if (comboBoxEx5.SelectedIndex == 3)
                        {
                            wh.type = "shoraka";
                        }
                        wh.description = richTextBox1.Text;
                        wh.Insert(Public.PublicVars.publicConString);

                        long iin = cls.maxNumber("pk", "contacts", Public.PublicVars.fpCode, Public.PublicVars.publicConString) - 1;

                        for (int i = 0; i < grid2.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(grid2["tik2", i].Value) == true)
                            {
                                Public.DBManagement.MainDB.CustomersMotalebat.Reset();
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_customerPK = iin;
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_userPK = Convert.ToInt64(grid2["pk2", i].Value);
                                Public.DBManagement.MainDB.CustomersMotalebat.Insert(Public.PublicVars.publicConString);
                            }
                        }

                        Public.Class1.SuccessMessage();
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (status == "edit")
                {
                    if (Public.Class1.HasAccessIUD("contactssimple1edit"))
                    {
                        string adr = "customer";

                        if (comboBoxEx5.SelectedIndex == 0)
                        {
                            adr = "customer";
                        }
                        if (comboBoxEx5.SelectedIndex == 1)
                        {
                            adr = "hazineh";
                        }
                        if (comboBoxEx5.SelectedIndex == 2)
                        {
                            adr = "daramad";
                        }
                        if (comboBoxEx5.SelectedIndex == 3)
                        {
                            adr = "shoraka";
                        }

                        #region ویرایش
                        string history = string.Empty;
                        history = Public.Class1.HistorySubmit("contacts", Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "new");
                        long kl = 0, mo = 0, tf1 = 0, tf2 = 0, tf3 = 0, tf4 = 0;

                        #region اصلاح تگهای مربوطه در صورت زیر تگ قرار دادن خروجی 0
                        if (kolTextBox.Tag.ToString() == string.Empty)
                        {
                            kolTextBox.Tag = 0;
                        }

                        if (moeenTextBox.Tag.ToString() == string.Empty)
                        {
                            moeenTextBox.Tag = 0;
                        }

                        if (tafsili1TextBox.Tag.ToString() == string.Empty)
                        {
                            tafsili1TextBox.Tag = 0;
                        }

                        if (tafsili2TextBox.Tag.ToString() == string.Empty)
                        {
                            tafsili2TextBox.Tag = 0;
                        }

                        if (tafsili3TextBox.Tag.ToString() == string.Empty)
                        {
                            tafsili3TextBox.Tag = 0;
                        }

                        if (tafsili4TextBox.Tag.ToString() == string.Empty)
                        {
                            tafsili4TextBox.Tag = 0;
                        }
                        #endregion

                        kl = Convert.ToInt64(kolTextBox.Tag);
                        mo = Convert.ToInt64(moeenTextBox.Tag);
                        tf1 = Convert.ToInt64(tafsili1TextBox.Tag);
                        tf2 = Convert.ToInt64(tafsili2TextBox.Tag);
                        tf3 = Convert.ToInt64(tafsili3TextBox.Tag);
                        tf4 = Convert.ToInt64(tafsili4TextBox.Tag);

                        #region کنترل ضرورت تغییر عمومی
                        if (codeChanges == true)
                        {
                            kl = Convert.ToInt64(kolTextBox.Tag);
                            mo = Convert.ToInt64(moeenTextBox.Tag);
                            tf1 = Convert.ToInt64(tafsili1TextBox.Tag);
                            tf2 = Convert.ToInt64(tafsili2TextBox.Tag);
                            tf3 = Convert.ToInt64(tafsili3TextBox.Tag);
                            tf4 = Convert.ToInt64(tafsili4TextBox.Tag);

                            Public.Class1.MakeMaliCodesSystemic(Convert.ToInt64(kolTextBox.Tag),
                                Convert.ToInt64(moeenTextBox.Tag),
                                Convert.ToInt64(tafsili1TextBox.Tag),
                                Convert.ToInt64(tafsili2TextBox.Tag),
                                Convert.ToInt64(tafsili3TextBox.Tag),
                                Convert.ToInt64(tafsili4TextBox.Tag));
                        }
                        #endregion

                        #region تغییر در حسابداری در صورت وجود تغییر به صورت قبل
                        if (textBox1.Text != string.Empty || textBox10.Text != string.Empty
                                || textBox11.Text != string.Empty)
                        {
                            if (oldName.Trim() == (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim())
                            {

                            }
                            else
                            {
                                System.Data.DataTable dt = new System.Data.DataTable();
                                dt = Public.DBManagement.MainAction.PublicSelect("select * from ContactsDefCodes where fpCode = " + Public.PublicVars.fpCode.ToString());
                                if (dt.Rows.Count > 0)
                                {
                                    if (dt.Rows[0]["kol"].ToString() == kolTextBox.Tag.ToString() 
                                        && dt.Rows[0]["moeen"].ToString() == moeenTextBox.Tag.ToString() 
                                        && dt.Rows[0]["tafsili1"].ToString() == tafsili1TextBox.Tag.ToString()
                                        && dt.Rows[0]["tafsili2"].ToString() == tafsili2TextBox.Tag.ToString()
                                        && dt.Rows[0]["tafsili3"].ToString() == tafsili3TextBox.Tag.ToString()
                                        && dt.Rows[0]["tafsili4"].ToString() == tafsili4TextBox.Tag.ToString())
                                    {

                                    }
                                    else
                                    {
                                        if (oldName == GetLastHesabdariName())
                                        {
                                            Public.Class1.RenameMaliCodes(Convert.ToInt64(kolTextBox.Tag), Convert.ToInt64(moeenTextBox.Tag), Convert.ToInt64(tafsili1TextBox.Tag), Convert.ToInt64(tafsili2TextBox.Tag), Convert.ToInt64(tafsili3TextBox.Tag), Convert.ToInt64(tafsili4TextBox.Tag), (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim());

                                            //اصلاح سرفصل
                                            kl = Convert.ToInt64(kolTextBox.Tag);
                                            mo = Convert.ToInt64(moeenTextBox.Tag);
                                            tf1 = Convert.ToInt64(tafsili1TextBox.Tag);
                                            tf2 = Convert.ToInt64(tafsili2TextBox.Tag);
                                            tf3 = Convert.ToInt64(tafsili3TextBox.Tag);
                                            tf4 = Convert.ToInt64(tafsili4TextBox.Tag);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion


                        long checkfactor = 0;
                        if (checkBox1.Checked == true)
                        {
                            checkfactor = 1;
                        }

                        string avaleDorePriceText = Convert.ToDouble(nTextBox1.SimpleText).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                        Public.DBManagement.MainAction.PublicIUD("update contacts set HAName = '" + textBox1.Text.Trim().Replace("'", "''") + "' ,haFamily = '" + textBox10.Text.Trim().Replace("'", "''") + "', hoName = '" + textBox11.Text.Trim().Replace("'", "''") + "',HAEmail = '" + textBox8.Text.Trim().Replace("'", "''") + "' , hOMainOfficeAddress = '" + textBox13.Text.Trim().Replace("'", "''") + "' ,haworkTel = '" + textBox12.Text.Trim().Replace("'", "''") + "' ,hamobile = '" + textBox7.Text.Trim().Replace("'", "''") + "' ,haGender = '" + jens.ToString() + "', hanationalCode = '" + textBox4.Text.Trim().Replace("'", "''") + "' , hOEqtesadiCode = '" + textBox5.Text.Trim().Replace("'", "''") + "', group1PK = " + combo1PK[comboBoxEx1.SelectedIndex] + ",shenasehMelli = '" + textBox14.Text.Trim().Replace("'", "''") + "' , type = '" + adr + "',publicCode = " + publicCode1.SavePublicCode(textBox1.Text.Trim() + "%" + textBox10.Text.Trim() + "%" + textBox11.Text.Trim() + "%" + textBox4.Text.Trim() + "%" + textBox5.Text.Trim() + "%" + textBox14.Text.Trim(), "contacts", Public.PublicVars.publicConString).ToString() + " , group2PK = " + combo2PK[comboBoxEx2.SelectedIndex] + ",citypk = " + citypk + ",cityText = '" + citytext.Replace("'", "''") + "',hasFactor = " + checkfactor + ",avaleDorePrice = " + avaleDorePriceText + " ,ashnaeePK = " + ashnaeePK + ",rabet = '" + textBox2.Text.Trim().Replace("'", "''") + "',vippk = " + vipText + ",viptext = '" + vipname.Replace("'", "''") + "', description = '" + richTextBox1.Text.Replace("'", "''") + "' , hahotype = '" + radDropDownList1.Items[radDropDownList1.SelectedIndex].Tag?.ToString().Replace("'", "''") + "' , avaleDoreMahiat = '" + ahad + "',kol = "+ kl.ToString() +",moeen = "+ mo.ToString() +",tafsili1 = "+ tf1.ToString() +" ,tafsili2 = "+ tf2.ToString() +" ,tafsili3 = "+ tf3.ToString() +" ,tafsili4 = "+ tf4.ToString() +"  where pk = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + "");
                        history = Public.Class1.HistorySubmit("contacts", Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), "edit");

                        Public.DBManagement.MainDB.UsersHistory.Reset();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ویرایش اشخاص | " + (textBox1.Text.Trim() + " " + textBox10.Text.Trim() + " " + textBox11.Text.Trim()).Trim() + " | نام قدیم : " + oldName + " | " + history;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
                        Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "contacts";
                        Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);

                        #region حذف و واردهای متناظر مربوطه
                        Public.DBManagement.MainAction.PublicIUD("delete from customersMotalebat where customerPK = " + grid1["pk", grid1.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + Public.PublicVars.fpCode .ToString());
                        for (int i = 0; i < grid2.Rows.Count; i++)
                        {
                            if (Convert.ToBoolean(grid2["tik2", i].Value) == true)
                            {
                                Public.DBManagement.MainDB.CustomersMotalebat.Reset();
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_customerPK = Convert.ToInt64( grid1["pk", grid1.CurrentCell.RowIndex].Value );
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_fpCode = Public.PublicVars.fpCode;
                                Public.DBManagement.MainDB.CustomersMotalebat.CustomersMotalebat_userPK = Convert.ToInt64(grid2["pk2", i].Value);
                                Public.DBManagement.MainDB.CustomersMotalebat.Insert(Public.PublicVars.publicConString);
                            }
                        } 
                        #endregion

                        Public.Class1.SuccessMessage();
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی ، شما مجاز به انجام این عمل نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                list1_Refresh("select * from contacts where (type ='customer' or type = 'hazineh' or type = 'daramad' or type = 'shoraka') and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by HAFamily,HAName");
                #region بروزرسانی و بازگرداندن مقادیر پیشفرض
                buttonX2.Visible = false;
                grid1.Enabled = true;
                status = string.Empty;
                try
                {
                    grid1.CurrentCell = grid1[1, selectedRow];
                }
                catch
                {
                }
                grid1.Focus(); 
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
