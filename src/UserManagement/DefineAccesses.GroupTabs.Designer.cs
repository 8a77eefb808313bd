namespace UserManagement
{
    partial class DefineAccesses
    {
        /// <summary>
        /// The group chooser above the group's tabs, the voucher-level and other-accesses tabs of a
        /// group, and the users' tabs of the second page.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.tabControlPanel10.TabIndex = 5;
            this.fieldsValidate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsValidate1.Name = "fieldsValidate1";
            this.tabItem10.AttachedControl = this.tabControlPanel10;
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.Text = "کنترل فیلدها";
            // 
            // tabControlPanel15
            // 
            this.tabControlPanel15.Controls.Add(this.buttonX3);
            this.tabControlPanel15.Controls.Add(this.label2);
            this.tabControlPanel15.Controls.Add(this.radioButton1);
            this.tabControlPanel15.Controls.Add(this.radioButton2);
            this.tabControlPanel15.Controls.Add(this.radioButton3);
            this.tabControlPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel15.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel15.Name = "tabControlPanel15";
            this.tabControlPanel15.Size = new System.Drawing.Size(1006, 585);
            this.tabControlPanel15.TabIndex = 3;
            this.tabItem16.AttachedControl = this.tabControlPanel15;
            this.tabItem16.Name = "tabItem16";
            this.tabItem16.Text = "     اسناد حسابداری";
            // 
            // tabControlPanel21
            // 
            this.tabControlPanel21.Controls.Add(this.checkBox1);
            this.tabControlPanel21.Controls.Add(this.checkBox2);
            this.tabControlPanel21.Controls.Add(this.checkBox3);
            this.tabControlPanel21.Controls.Add(this.checkBox4);
            this.tabControlPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel21.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel21.Name = "tabControlPanel21";
            this.tabControlPanel21.Size = new System.Drawing.Size(1006, 585);
            this.tabControlPanel21.TabIndex = 4;
            this.checkBox3.AutoSize = false;
            this.checkBox3.Location = new System.Drawing.Point(704, 100);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox3.Size = new System.Drawing.Size(380, 30);
            this.checkBox3.Text = "کاربران بتوانند تخفیف ثبت نمایند";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox4.AutoSize = false;
            this.checkBox4.Location = new System.Drawing.Point(247, 100);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox4.Size = new System.Drawing.Size(380, 30);
            this.checkBox4.Text = "کاربران فروش کالاها را در معرفی کالا ببینند";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.tabItem22.AttachedControl = this.tabControlPanel21;
            this.tabItem22.Name = "tabItem22";
            this.tabItem22.Text = "     سایر دسترسی ها";
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.comboBox1);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1006, 59);
            this.panelEx2.TabIndex = 0;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tabItem12.AttachedControl = this.tabControlPanel11;
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "     دسترسی گروهی";
            // 
            // tabControlPanel12
            // 
            this.tabControlPanel12.Controls.Add(this.tabControl5);
            this.tabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel12.Location = new System.Drawing.Point(0, 33);
            this.tabControlPanel12.Name = "tabControlPanel12";
            this.tabControlPanel12.TabIndex = 1;
            // 
            // tabControl5: one tab a list of users
            // 
            this.tabControl5.Controls.Add(this.tabControlPanel1);
            this.tabControl5.Controls.Add(this.tabControlPanel20);
            this.tabControl5.Controls.Add(this.tabControlPanel19);
            this.tabControl5.Controls.Add(this.tabControlPanel16);
            this.tabControl5.Controls.Add(this.tabControlPanel2);
            this.tabControl5.Controls.Add(this.tabControlPanel6);
            this.tabControl5.Controls.Add(this.tabControlPanel17);
            this.tabControl5.Controls.Add(this.tabControlPanel18);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.Tabs.Add(this.tabItem1);
            this.tabControl5.Tabs.Add(this.tabItem21);
            this.tabControl5.Tabs.Add(this.tabItem20);
            this.tabControl5.Tabs.Add(this.tabItem17);
            this.tabControl5.Tabs.Add(this.tabItem2);
            this.tabControl5.Tabs.Add(this.tabItem6);
            this.tabControl5.Tabs.Add(this.tabItem18);
            this.tabControl5.Tabs.Add(this.tabItem19);
            // 
            // tabControlPanel18
            // 
            this.tabControlPanel18.Controls.Add(this.buttonX4);
            this.tabControlPanel18.Controls.Add(this.grid1);
            this.tabControlPanel18.Controls.Add(this.label3);
            this.tabControlPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel18.Name = "tabControlPanel18";
            this.tabItem19.AttachedControl = this.tabControlPanel18;
            this.tabItem19.Name = "tabItem19";
            this.tabItem19.Text = "   رسید و حواله ریالی شده";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.buttonX5);
            this.tabControlPanel1.Controls.Add(this.grid5);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.buttonX5.Location = new System.Drawing.Point(4, 580);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(165, 45);
        }
    }
}
