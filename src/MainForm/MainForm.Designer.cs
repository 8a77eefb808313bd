namespace MainForm
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code


        #endregion

        private void قولنامهToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if (Public.Class1.HasAccess("qolnameh") == true)
            {
                CyleNia.Qolnameh f2 = new CyleNia.Qolnameh();

                OpenForm(f2);
                f2.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }


        }
      
        private void پذیرشپایهخودروهاجهتسرویسدورهایToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CyleNia.ReceptionSD f9 = new CyleNia.ReceptionSD();
            OpenForm(f9);
           
            f9.ShowDialog();
            f9.Dispose();
        }

        private void panelEx9_Click(object sender, System.EventArgs e)
        {

        }

        private void لیستمراجعینToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            if (Public.Class1.HasAccess("customerslist1") == true)
            {
                CyleNia.Reports1.CustomersList1Date f10 = new CyleNia.Reports1.CustomersList1Date();
                OpenForm(f10);
                f10.ShowDialog();
                this.toolStripButton1.ShowDropDown();
                this.toolStripMenuItem1.ShowDropDown();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }
        }

        private void لیستپذیرشهاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Public.Modules.CyleNia.Reports1.ReceptionsReport f11 = new Public.Modules.CyleNia.Reports1.ReceptionsReport();

            OpenForm(f11);
            f11.ShowDialog();
            this.toolStripButton1.ShowDropDown();
            this.toolStripMenuItem1.ShowDropDown();
        }
  
        private void buttonItem190_Click(object sender, System.EventArgs e)
        {
            if (Public.Class1.HasAccess("khabekala") == true)
            {
                Public.ProductsSelect f2 = new Public.ProductsSelect("khabekala");
                f2.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            }

        }
    }
}
