/*
 * Presents a fixed, non-resizable menu of report buttons and routes each click to the matching
 * report or tool window. Most click handlers first ask Public.Class1.HasAccess with a permission
 * key and either open the window or show a Persian "no permission" message. Others open their
 * window with no check. Each button's Enter and Leave handlers swap its colors, so the highlight
 * follows keyboard focus. Escape closes the form through the form-level KeyDown handler that
 * InitializeComponent attaches.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Management;
using NumericTextBox;
using Telerik.WinControls.UI;
using System.Resources;
using System.Security.Cryptography;

namespace MainForm.ButtonForm
{
    public partial class ButtonReportsSayer : Form
    {
        /// <summary>
        /// The form needs no data to build. Every button, its position and its event wiring come
        /// from InitializeComponent.
        /// </summary>
        public ButtonReportsSayer()
        {
            // Must run before any handler can touch buttonX1 to buttonX31, because those fields
            // stay null until InitializeComponent creates them.
            InitializeComponent();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Gate on the "Users" permission key. On false the user only gets an information box
            // and no window is created.
            if (Public.Class1.HasAccess("Users") == true)
            {
                // ShowDialog blocks this handler until the users window closes. The Dispose call
                // after it then releases that window, because a form shown modally is only hidden
                // when closed.
                UserManagement.Users FrmUsers = new UserManagement.Users();
                FrmUsers.ShowDialog();
                FrmUsers.Dispose();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            // Same permission pattern with the "ChangePassword" key. The window is shown modally,
            // so this menu cannot be used until it closes.
            if (Public.Class1.HasAccess("ChangePassword") == true)
            {
                UserManagement.ChangePassword FrmChangePassword = new UserManagement.ChangePassword();
                FrmChangePassword.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX11_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one checks for administrator status through ISAdmin
            // instead of a named permission key. The access-definition window is therefore open
            // only to administrators.
            if (Public.Class1.ISAdmin() == true)
            {
                UserManagement.DefineAccesses FrmDefineAccesses = new UserManagement.DefineAccesses();
                FrmDefineAccesses.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما مجاز به ورود به این صفحه نیستید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        private void buttonX10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Show is modeless: the handler returns at once, and the backup window runs alongside this
        /// menu without blocking it.
        /// </summary>
        private void buttonX24_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("BackUPDBManual") == true)
            {
                Public.BackUPDBManual fm = new Public.BackUPDBManual();
                fm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Also modeless, with its own "RestoreDBManual" key. A second click while one restore
        /// window is open creates another instance.
        /// </summary>
        private void buttonX23_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("RestoreDBManual") == true)
            {
                Public.RestoreDBManual fm = new Public.RestoreDBManual();
                fm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the settings window modelessly behind the "Setting" key. This handler and
        /// buttonX2_Click, buttonX3_Click and buttonX4_Click are separate from the _1 handlers that
        /// InitializeComponent wires to the buttons of the same names.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("Setting") == true)
            {
                Public.Setting fm = new Public.Setting();
                fm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("DefineSpecialCodes") == true)
            {
                Public.DefineSpecialCodes fm = new Public.DefineSpecialCodes();
                fm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The key string here and the class name are the same word, which keeps the permission
            // lookup and the window it guards easy to match.
            if (Public.Class1.HasAccess("SodooreAsnadTotal") == true)
            {
                Public.SodooreAsnadTotal fm = new Public.SodooreAsnadTotal();
                fm.Show();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Form-level handler for all keys. Because InitializeComponent sets KeyPreview to true,
        /// the form sees Escape before the focused button does, so Escape closes the menu whichever
        /// button has focus.
        /// </summary>
        private void ButtonSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Restores the resting look: a transparent back color, the Office2007WithBackground table
        /// that InitializeComponent also assigns, and dark blue text.
        /// </summary>
        private void buttonX1_Leave(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Transparent;
            buttonX1.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX1.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Focus highlight: a maroon back color, the orange color table and white text. Enter fires
        /// when focus arrives by Tab or by clicking, not on mouse hover.
        /// </summary>
        private void buttonX1_Enter(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Maroon;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.TextColor = Color.White;
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("usersreport1") == true)
            {
                // The permission key is lower case, but the argument passed to UsersList is a
                // separate string with its own casing. Changing one does not change the other.
                UserManagement.UsersList fm = new UserManagement.UsersList("UsersReport1");
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX31_Click(object sender, EventArgs e)
        {
            // Opens the product input/output report modally, gated by the "inputoutputproduct"
            // key.
            if (Public.Class1.HasAccess("inputoutputproduct") == true)
            {
                Reports.InputOutput.InputOutput fm = new Reports.InputOutput.InputOutput();
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each button has its own Leave and Enter pair, and every pair sets the same three
        /// properties to the same values. Changing the highlight scheme means editing every pair.
        /// </summary>
        private void buttonX30_Leave(object sender, EventArgs e)
        {
            buttonX30.BackColor = Color.Transparent;
            buttonX30.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX30.TextColor = Color.DarkBlue;
        }

        private void buttonX30_Enter(object sender, EventArgs e)
        {
            buttonX30.BackColor = Color.Maroon;
            buttonX30.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX30.TextColor = Color.White;
        }

        private void buttonX31_Enter(object sender, EventArgs e)
        {
            buttonX31.BackColor = Color.Maroon;
            buttonX31.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX31.TextColor = Color.White;
        }

        private void buttonX31_Leave(object sender, EventArgs e)
        {
            buttonX31.BackColor = Color.Transparent;
            buttonX31.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX31.TextColor = Color.DarkBlue;
        }

        private void buttonX30_Click(object sender, EventArgs e)
        {
            // ProductsSelect is shared by several buttons and is told which report to lead into by
            // its string argument. Here the key "tajmieekala" guards the mode "tajmieeKala".
            if (Public.Class1.HasAccess("tajmieekala") == true)
            {
                Public.ProductsSelect fm = new Public.ProductsSelect("tajmieeKala");
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX28_Enter(object sender, EventArgs e)
        {
            buttonX28.BackColor = Color.Maroon;
            buttonX28.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX28.TextColor = Color.White;
        }

        private void buttonX28_Leave(object sender, EventArgs e)
        {
            buttonX28.BackColor = Color.Transparent;
            buttonX28.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX28.TextColor = Color.DarkBlue;
        }

        private void buttonX28_Click(object sender, EventArgs e)
        {
            // Opens the combined purchase and sale report modally, gated by the "tajmieekf" key.
            if (Public.Class1.HasAccess("tajmieekf") == true)
            {
                Reports.Tajmiee.Tajmiee fm = new Reports.Tajmiee.Tajmiee();
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Wired to buttonX1's Click in InitializeComponent. It opens the sales comparison window
        /// modally after the "forooshcompare1" check.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("forooshcompare1") == true)
            {
                Reports.SelleTra.ForooshCompare1Date fm = new Reports.SelleTra.ForooshCompare1Date();
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// InitializeComponent attaches this Enter/Leave pair to buttonX1. It sets the same colors
        /// as buttonX1_Enter and buttonX1_Leave.
        /// </summary>
        private void buttonX1_Enter_1(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Maroon;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.TextColor = Color.White;
        }

        private void buttonX1_Leave_1(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Transparent;
            buttonX1.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX1.TextColor = Color.DarkBlue;
        }

        private void buttonX2_Click_1(object sender, EventArgs e)
        {
            // Uses the same UsersList window as buttonX4_Click but passes "userskf", so the string
            // argument selects which report the list leads to.
            if (Public.Class1.HasAccess("userskf") == true)
            {
                UserManagement.UsersList fm = new UserManagement.UsersList("userskf");
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonX2_Enter(object sender, EventArgs e)
        {
            buttonX2.BackColor = Color.Maroon;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.TextColor = Color.White;
        }

        private void buttonX2_Leave(object sender, EventArgs e)
        {
            buttonX2.BackColor = Color.Transparent;
            buttonX2.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX2.TextColor = Color.DarkBlue;
        }

        private void buttonX3_Enter(object sender, EventArgs e)
        {
            buttonX3.BackColor = Color.Maroon;
            buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX3.TextColor = Color.White;
        }

        private void buttonX3_Leave(object sender, EventArgs e)
        {
            buttonX3.BackColor = Color.Transparent;
            buttonX3.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX3.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Opens the invoice history type picker with no permission check, so every user who can
        /// open this menu reaches it.
        /// </summary>
        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            Public.FactorHistory.FactorHistoryType fm = new Public.FactorHistory.FactorHistoryType();
            fm.ShowDialog();
        }

        private void buttonX4_Click_1(object sender, EventArgs e)
        {
            // Reuses ProductsSelect in "averagePrice" mode with no permission check. Compare
            // buttonX10_Click_1, which gates its own mode with HasAccess.
            Public.ProductsSelect fm = new Public.ProductsSelect("averagePrice");
            fm.ShowDialog();
        }

        private void buttonX4_Enter(object sender, EventArgs e)
        {
            buttonX4.BackColor = Color.Maroon;
            buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX4.TextColor = Color.White;
        }

        private void buttonX4_Leave(object sender, EventArgs e)
        {
            buttonX4.BackColor = Color.Transparent;
            buttonX4.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX4.TextColor = Color.DarkBlue;
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            // Opens customer search modally with no permission check. The customer history report
            // starts from this search window.
            Reports.CustomerHistory.CustomerSearch1 fm = new Reports.CustomerHistory.CustomerSearch1();
            fm.ShowDialog();
        }

        private void buttonX5_Enter(object sender, EventArgs e)
        {
            buttonX5.BackColor = Color.Maroon;
            buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX5.TextColor = Color.White;
        }

        private void buttonX5_Leave(object sender, EventArgs e)
        {
            buttonX5.BackColor = Color.Transparent;
            buttonX5.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX5.TextColor = Color.DarkBlue;
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            // Opens the purchase and sale difference window modally with no permission check.
            Reports.SelleTra.KFEkhtelafDate fm = new Reports.SelleTra.KFEkhtelafDate();
            fm.ShowDialog();
        }

        private void buttonX6_Enter(object sender, EventArgs e)
        {
            buttonX6.BackColor = Color.Maroon;
            buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX6.TextColor = Color.White;
        }

        private void buttonX6_Leave(object sender, EventArgs e)
        {
            buttonX6.BackColor = Color.Transparent;
            buttonX6.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX6.TextColor = Color.DarkBlue;
        }

        private void buttonX7_Enter(object sender, EventArgs e)
        {
            buttonX7.BackColor = Color.Maroon;
            buttonX7.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX7.TextColor = Color.White;
        }

        private void buttonX7_Leave(object sender, EventArgs e)
        {
            buttonX7.BackColor = Color.Transparent;
            buttonX7.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX7.TextColor = Color.DarkBlue;
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            // The window always receives the same two literal date strings, and no date is picked
            // here. Changing the span means editing these literals.
            Reports.SelleTra.SarresidFactor fm = new Reports.SelleTra.SarresidFactor("1300/01/01", "1450/01/01");
            fm.ShowDialog();
        }

        private void buttonX8_Click(object sender, EventArgs e)
        {
            // Opens the liquidity window modally. Its constructor takes no arguments and there is
            // no permission check.
            Reports.Naqdinegi fm = new Reports.Naqdinegi();
            fm.ShowDialog();
        }

        private void buttonX8_Enter(object sender, EventArgs e)
        {
            buttonX8.BackColor = Color.Maroon;
            buttonX8.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX8.TextColor = Color.White;
        }

        private void buttonX8_Leave(object sender, EventArgs e)
        {
            buttonX8.BackColor = Color.Transparent;
            buttonX8.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX8.TextColor = Color.DarkBlue;
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            // Sarmayeh takes a mode string, and this button always passes "total".
            Reports.Sarmayeh fm = new Reports.Sarmayeh("total");
            fm.ShowDialog();
        }

        private void buttonX9_Enter(object sender, EventArgs e)
        {
            buttonX9.BackColor = Color.Maroon;
            buttonX9.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX9.TextColor = Color.White;
        }

        private void buttonX9_Leave(object sender, EventArgs e)
        {
            buttonX9.BackColor = Color.Transparent;
            buttonX9.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX9.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// Handler wired to buttonX10, the first button in tab order (TabIndex 0). The
        /// "productsreport" key and the ProductsSelect mode share the same string.
        /// </summary>
        private void buttonX10_Click_1(object sender, EventArgs e)
        {
            if (Public.Class1.HasAccess("productsreport") == true)
            {
                Public.ProductsSelect fm = new Public.ProductsSelect("productsreport");
                fm.ShowDialog();
            }
            else
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Because buttonX10 has TabIndex 0, it is likely the first button to receive focus and
        /// this highlight.
        /// </summary>
        private void buttonX10_Enter(object sender, EventArgs e)
        {
            buttonX10.BackColor = Color.Maroon;
            buttonX10.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX10.TextColor = Color.White;
        }

        /// <summary>
        /// Last Leave handler. It returns buttonX10 to the resting colors shared by every button.
        /// </summary>
        private void buttonX10_Leave(object sender, EventArgs e)
        {
            buttonX10.BackColor = Color.Transparent;
            buttonX10.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX10.TextColor = Color.DarkBlue;
        }        
    }
}
