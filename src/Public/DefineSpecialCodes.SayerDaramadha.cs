/*
 * Adds a new code for a bank beneath the parent codes stored in SayerDaramadhaDefCodes for the
 * current fpCode, then links that bank1 row to the created code, and also handles a button that
 * opens the CodesSelect picker. SubmitBankIntoSayerDaramadha reads the settings row and picks the
 * level that is left as zero. It gets a number for that level from Class1, creates the code with
 * Class1.CreateMaliCodes2, and finally writes the new row's pk and level name onto the bank. Every
 * query here is scoped by PublicVars.fpCode.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;



namespace Public
{
    public partial class DefineSpecialCodes : Form
    {

        /// <summary>
        /// bankPK is the pk of the bank1 row to link. Only the first settings row is used; if no
        /// row exists, a warning is shown and nothing is created or updated.
        /// </summary>
        void SubmitBankIntoSayerDaramadha(long bankPK)
        {
            Class1 cs1 = new Class1();
            DataTable dt1 = new DataTable();
            dt1 = MainAction.PublicSelect("select * from SayerDaramadhaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
            if (dt1.Rows.Count < 1)
            {
                MessageBox.Show("کدینگ سایر درآمدها مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The checks run from the deepest level upward, so each later match overwrites an
                // earlier one and the shallowest level holding "0" wins. For example, tafsili3 = 0
                // and tafsili4 = 0 gives "tafsili3". If no level is "0", the name stays empty,
                // newCode stays 0, and no bank1 update follows.
                string wichIsNull = string.Empty;
                if (dt1.Rows[0]["tafsili4"].ToString() == "0") { wichIsNull = "tafsili4"; }
                if (dt1.Rows[0]["tafsili3"].ToString() == "0") { wichIsNull = "tafsili3"; }
                if (dt1.Rows[0]["tafsili2"].ToString() == "0") { wichIsNull = "tafsili2"; }
                if (dt1.Rows[0]["tafsili1"].ToString() == "0") { wichIsNull = "tafsili1"; }
                if (dt1.Rows[0]["moeen"].ToString() == "0") { wichIsNull = "moeen"; }
                if (dt1.Rows[0]["kol"].ToString() == "0") { wichIsNull = "kol"; }
                // Each branch asks Class1 for a number at the chosen level, and a result of 0 is
                // replaced by 1 so the new code is never 0. The moeen lookup is narrowed by the
                // kol value from the settings row, and tafsili1 uses a static call that takes no
                // connection string.
                Int64 newCode = 0;
                if (wichIsNull == "tafsili4")
                {
                    newCode = cs1.maxNumberTafsili4(PublicVars.fpCode, PublicVars.publicConString);
                    if (newCode == 0) { newCode = 1; }
                }
                if (wichIsNull == "tafsili3")
                {
                    newCode = cs1.maxNumberTafsili3(PublicVars.fpCode, PublicVars.publicConString);
                    if (newCode == 0) { newCode = 1; }
                }
                if (wichIsNull == "tafsili2")
                {
                    newCode = cs1.maxNumberTafsili2(PublicVars.fpCode, PublicVars.publicConString);
                    if (newCode == 0) { newCode = 1; }
                }
                if (wichIsNull == "tafsili1")
                {
                    newCode = Class1.maxNumberTafsili1(PublicVars.fpCode);
                    if (newCode == 0) { newCode = 1; }
                }
                if (wichIsNull == "moeen")
                {
                    newCode = cs1.maxNumberMoeen(Convert.ToInt64(dt1.Rows[0]["kol"]), PublicVars.fpCode, PublicVars.publicConString);
                    if (newCode == 0) { newCode = 1; }
                }
                if (wichIsNull == "kol")
                {
                    newCode = cs1.maxNumber("code", "kol", PublicVars.fpCode, PublicVars.publicConString);
                    if (newCode == 0) { newCode = 1; }
                }

                // Passes all six configured levels unchanged plus newCode. The title is a fixed
                // label followed by the trimmed textBox1 text.
                Class1.CreateMaliCodes2(Convert.ToInt64(dt1.Rows[0]["kol"]), Convert.ToInt64(dt1.Rows[0]["moeen"]), Convert.ToInt64(dt1.Rows[0]["tafsili1"]), Convert.ToInt64(dt1.Rows[0]["tafsili2"]), Convert.ToInt64(dt1.Rows[0]["tafsili3"]), Convert.ToInt64(dt1.Rows[0]["tafsili4"]), newCode, "سود سپرده بانک " + textBox1.Text.Trim(), "", 0, PublicVars.fpCode);
                // This must run after CreateMaliCodes2, because it treats the highest pk in the
                // chosen level's table for this fpCode as the row just created. It then stores
                // that pk and the level name on the bank1 row. The kol level has no branch here,
                // so no bank1 update happens for it.
                if (wichIsNull == "tafsili4")
                {
                    DataTable dt112 = new DataTable();
                    dt112 = MainAction.PublicSelect("select max(pk) as maxPK from tafsili4 where fpCode = " + PublicVars.fpCode.ToString());
                    MainAction.PublicIUD("update bank1 set relatedSoodeBankiPK = " + dt112.Rows[0]["maxpk"].ToString() + " ,relatedSoodeBankiLevel = 'tafsili4' where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                }
                if (wichIsNull == "tafsili3")
                {
                    DataTable dt112 = new DataTable();
                    dt112 = MainAction.PublicSelect("select max(pk) as maxPK from tafsili3 where fpCode = " + PublicVars.fpCode.ToString());
                    MainAction.PublicIUD("update bank1 set relatedSoodeBankiPK = " + dt112.Rows[0]["maxpk"].ToString() + " ,relatedSoodeBankiLevel = 'tafsili3' where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                }
                if (wichIsNull == "tafsili2")
                {
                    DataTable dt112 = new DataTable();
                    dt112 = MainAction.PublicSelect("select max(pk) as maxPK from tafsili2 where fpCode = " + PublicVars.fpCode.ToString());
                    MainAction.PublicIUD("update bank1 set relatedSoodeBankiPK = " + dt112.Rows[0]["maxpk"].ToString() + " ,relatedSoodeBankiLevel = 'tafsili2' where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                }
                if (wichIsNull == "tafsili1")
                {
                    DataTable dt112 = new DataTable();
                    dt112 = MainAction.PublicSelect("select max(pk) as maxPK from tafsili1 where fpCode = " + PublicVars.fpCode.ToString());
                    MainAction.PublicIUD("update bank1 set relatedSoodeBankiPK = " + dt112.Rows[0]["maxpk"].ToString() + " ,relatedSoodeBankiLevel = 'tafsili1' where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                }
                if (wichIsNull == "moeen")
                {
                    DataTable dt112 = new DataTable();
                    dt112 = MainAction.PublicSelect("select max(pk) as maxPK from moeen where fpCode = " + PublicVars.fpCode.ToString());
                    MainAction.PublicIUD("update bank1 set relatedSoodeBankiPK = " + dt112.Rows[0]["maxpk"].ToString() + " ,relatedSoodeBankiLevel = 'moeen' where pk = " + bankPK.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
                }
            }
        }

        /// <summary>
        /// Sets wichCom to "stat" before the picker opens. ShowDialog blocks until CodesSelect
        /// closes, so buttonX4 receives focus only after the dialog is dismissed.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {

            wichCom = "stat";

            CodesSelect cs1 = new CodesSelect("DefineSpecialCodes");
            cs1.ShowDialog();
            buttonX4.Focus();
        }
    }
}
