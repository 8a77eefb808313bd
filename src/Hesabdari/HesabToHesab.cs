/*
 * Records one transfer between two accounts as a two-line voucher. The first two buttons each call
 * PickHesab, which shows the account picker modally and reads the static codes array it leaves
 * behind; the result is kept in fromCodes or toCodes and the account is named on a label. The save
 * button needs both picks, an amount and a date. It then writes the header, reads back its pk,
 * writes the debit and credit lines through InsertLine, logs the action in UsersHistory and closes
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    /// <summary>
    /// Moves an amount from one account to another (for example between a cash box and a bank):
    /// a voucher of type 57 whose first line debits the receiving account and whose second line
    /// credits the paying one. The accounts are picked in CodesSelect, which fills codes.
    /// </summary>
    public partial class HesabToHesab : Form
    {
        /// <summary>
        /// Shared with CodesSelect, which writes it while its dialog is open; it is read only after
        /// ShowDialog returns. Indexes 0 to 5 go to kol, moeen and tafsili1 to tafsili4 in that
        /// order when a line is inserted.
        /// </summary>
        public static long[] codes;
        /// <summary>
        /// Null until a pick succeeds. A cancelled pick sets it back to null through PickHesab's
        /// return value, so saving is refused until the account is picked again.
        /// </summary>
        private long[] fromCodes;
        private long[] toCodes;

        public HesabToHesab()
        {
            InitializeComponent();
        }

        private void HesabToHesab_Load(object sender, EventArgs e)
        {
            // Appends the fiscal period name and the user name to the title, then presets the date
            // to today.
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(Class1.GetCurrentDate());
        }

        private long[] PickHesab(Label label)
        {
            // Cleared first so that a dialog closed without a choice is not mistaken for a fresh
            // pick left over from an earlier call.
            codes = null;
            CodesSelect codesSelect = new CodesSelect("hesabtohesab");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // A first code of 0 counts the same as no selection.
            if (codes == null || codes[0] == 0)
            {
                return null;
            }
            // The label shows elements 1 and 2 of what Class1.GetHesabLastLevel returns for the
            // six codes in the current fiscal period.
            string[] last = Class1.GetHesabLastLevel(codes[0], codes[1], codes[2], codes[3], codes[4], codes[5], PublicVars.fpCode);
            label.Text = last[1] + " " + last[2];
            return codes;
        }

        // The paying account (credited).
        private void buttonX1_Click(object sender, EventArgs e)
        {
            fromCodes = PickHesab(label4);
        }

        // The receiving account (debited).
        private void buttonX2_Click(object sender, EventArgs e)
        {
            toCodes = PickHesab(label5);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            double price;
            if (fromCodes == null || toCodes == null)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حساب مبدا و مقصد را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Commas are stripped first, so "1,250,000" parses as 1250000. Text that is not a
            // number, zero and negative amounts are refused, and focus goes back to the amount
            // box.
            if (!double.TryParse(textBox1.Text.Replace(",", "").Trim(), out price) || price <= 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا مبلغ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox1.Focus();
                return;
            }
            if (calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("کاربر گرامی ، لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // When the description is blank, a fixed text is used instead. The same text goes
                // on the header and on both lines.
                string description = textBox2.Text.Trim() == string.Empty ? "حساب به حساب" : textBox2.Text.Trim();
                // The number from maxNumber is written three times in the header: as code,
                // hesabdariCode and mabna (the repeated @p2).
                long code = new Class1().maxNumber("code", "shheader", PublicVars.fpCode, PublicVars.publicConString);
                ParamSql.Execute("insert into shheader (type, fpcode, date, code, description, status, hesabdariCode, mabna, time) values (57, @p0, @p1, @p2, @p3, 2, @p2, @p2, @p4)",
                    PublicVars.fpCode, calendar1.GetDate(), code, description, Class1.GetCurrentTime());
                // The header's pk is found again by taking the largest pk with this code in this
                // period. The lines are attached to that pk.
                long headerPK = Convert.ToInt64(ParamSql.Select("select max(pk) from shheader where code = @p0 and fpCode = @p1", code, PublicVars.fpCode).Rows[0][0]);
                InsertLine(headerPK, 1, toCodes, description, price, 0);
                InsertLine(headerPK, 2, fromCodes, description, 0, price);
                // The history entry is built on the shared UsersHistory object in a fixed order:
                // Reset, then every field, then Insert.
                Public.DBManagement.MainDB.UsersHistory.Reset();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت سند حساب به حساب شماره " + code;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "hesabtohesab";
                Public.DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                MessageBox.Show("سند حساب به حساب به شماره " + code + " صادر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after everything has been written. When an exception is
                // caught, its message is shown and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static void InsertLine(long headerPK, int radif, long[] hesab, string description, double bedehkar, double bestankar)
        {
            ParamSql.Execute("insert into shbody (headerPK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, description, bedehkar, bestankar, bedBes, status, type, fpCode, radif) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, 2, 57, @p11, @p12)",
                headerPK, hesab[0], hesab[1], hesab[2], hesab[3], hesab[4], hesab[5], description, bedehkar, bestankar, bedehkar > 0 ? 1 : 2, PublicVars.fpCode, radif);
        }

        private void HesabToHesab_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key code goes to MainForm.CallHotWideKey before the Escape check. The designer
            // sets KeyPreview, so the form sees keys before the focused control does.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
