/*
 * Guards an edit or delete on another screen with a manager's password. The constructor first sets
 * the permission flag of the screen named by wichForm to false. OK compares the typed text with
 * the password of every active admin user of the current fiscal period. A match sets that flag to
 * true and closes the dialog, while a wrong password keeps the dialog open. Cancel leaves the flag
 * at false. For chequehistory there is no flag: a match deletes cheque pk together with its rows
 * in the related cheque tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Asks for the password of a manager (an admin user of the current fiscal period) before an
    /// edit or delete goes ahead. Each asking gives its own answer: the permission flag of the screen
    /// named by wichForm is false unless the right password is given this time (or, for ChequeHistory,
    /// the right password deletes the cheque with all of its history).
    /// </summary>
    public partial class GetPassword : Form
    {
        /// <summary>
        /// Compared case-insensitively in SetPermit; a name that matches no case there changes
        /// nothing.
        /// </summary>
        private string wichForm = string.Empty;
        /// <summary>
        /// Read only on the chequehistory path, as the key of the cheque to delete.
        /// </summary>
        private long pk;

        public GetPassword(string wichForm, long pk)
        {
            this.wichForm = wichForm;
            this.pk = pk;
            InitializeComponent();
            // This runs after wichForm is stored, because SetPermit switches on it; for
            // chequehistory, false does nothing.
            SetPermit(false);
        }

        /// <summary>
        /// A manager's password is checked the way the login checks it (LogInSystem.PasswordMatches).
        /// </summary>
        private bool PasswordIsRight(string password)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select password from users where admin = 1 and active = 1 and fpCode = @fpCode", con))
            {
                // Only managers of the current fiscal period can authorize.
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                con.Open();
                // One matching admin is enough: the loop returns true at the first match and falls
                // through to false when no row matches or there are no rows.
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        if (LogInSystem.PasswordMatches(password, Convert.ToString(reader[0])))
                            return true;
                return false;
            }
        }

        private void DeleteCheque()
        {
            string[] tables = { "chequeToHesab", "bargashtChequeCustomer", "bargashtChequeUs", "daryaftCheque", "pardakhtChequeCustomer", "pardakhtChequeUS", "naqdChequeCustomer", "naqdChequeUS", "vosooleChequeCustomer", "vosooleChequeUS" };
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // Each related table is cleared by chequePK alone, before the cheque row, so no
                // row in them still refers to pk once the cheque is gone.
                foreach (string table in tables)
                {
                    using (SqlCommand cmd = new SqlCommand("delete from " + table + " where chequePK = @pk", con))
                    {
                        cmd.Parameters.AddWithValue("@pk", pk);
                        cmd.ExecuteNonQuery();
                    }
                }
                // The cheque row itself is removed only if it belongs to the current fiscal
                // period.
                using (SqlCommand cmd = new SqlCommand("delete from cheque where pk = @pk and fpCode = @fpCode", con))
                {
                    cmd.Parameters.AddWithValue("@pk", pk);
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("چک با تمام سوابق آن حذف شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces in the typed password are ignored.
            if (!PasswordIsRight(textBox1.Text.Trim()))
            {
                MessageBox.Show("رمز عبور اشتباه است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                textBox1.SelectAll();
                textBox1.Focus();
                return;
            }
            // The flag is set before Close, so it already holds true by the time the dialog is
            // gone.
            SetPermit(true);
            Close();
        }

        private void SetPermit(bool permit)
        {
            // ToLower makes, for example, EditFactor and editfactor select the same case.
            switch (wichForm.ToLower())
            {
                case "editfactor":
                    Selletra.MainFormFactor.hasPermitToEditFactor = permit;
                    break;
                case "sooratnew":
                    EstelamKala.hasPermitToEditFactor = permit;
                    break;
                case "pishfactorquickedit":
                    WindowsFormsControlLibrary1.KF.PishFactorQuick.hasPermitToEditFactor = permit;
                    break;
                case "mainformfactor":
                    Selletra.MainFormFactor.hasPermitToDeleteFactor = permit;
                    break;
                case "cylanomainformfactor":
                    Customization.CylaNo.MainFormFactor.hasPermitToDeleteFactor = permit;
                    break;
                case "pardakht":
                    Khazaneh.Pardakht.hasPermitToDeleteFactor = permit;
                    break;
                case "daryaft":
                    Khazaneh.Daryaft.hasPermitToDeleteFactor = permit;
                    break;
                case "chequehistory":
                    if (permit)
                        DeleteCheque();
                    break;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves the flag at the false set in the constructor.
            Close();
        }
    }
}
