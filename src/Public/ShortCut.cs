/*
 * Ten buttons lead to other screens, and each click does the same thing: it asks Class1.HasAccess
 * with a fixed key string and either opens the matching form or shows a warning message box. Each
 * button also has an Enter and a Leave handler that swap its color scheme, so the button with
 * focus looks different from the rest. Escape closes the window. The handlers share no state with
 * each other; each one only builds and opens a new form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    public partial class ShortCut :Form
    {
        public ShortCut()
        {
            // Creates the ten buttons and attaches every Click, Enter, Leave, Load and KeyDown
            // handler below, so it must run before any handler can fire or touch a button field.
            InitializeComponent();
        }

        /// <summary>
        /// Asks for focus on buttonX24, the button at the top (y = 1), so keyboard use starts on
        /// the first entry.
        /// </summary>
        private void ShortCut_Load(object sender, EventArgs e)
        {
            buttonX24.Focus();
        }

        /// <summary>
        /// Passes the same two arguments to either of two MainFormFactor classes, and the class is
        /// chosen by the active customization name.
        /// </summary>
        private void buttonX24_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(("MainFormforoosh")))
            {
                // The string comparison is exact and case-sensitive. Any other value, including
                // null, takes the Selletra branch.
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor main = new Customization.CylaNo.MainFormFactor("foroosh", "advance");
                    main.Show();
                }
                else
                {
                    Selletra.MainFormFactor main = new Selletra.MainFormFactor("foroosh", "advance");
                    main.Show();
                }       
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Follows the same pattern as buttonX24_Click, with a different access key and "kharid" as
        /// the first constructor argument.
        /// </summary>
        private void buttonX23_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess(("MainFormkharid")))
            {
                if (PublicVars.customizeName == "CylaNo")
                {
                    Customization.CylaNo.MainFormFactor main = new Customization.CylaNo.MainFormFactor("kharid", "advance");
                    main.Show();
                }
                else
                {
                    Selletra.MainFormFactor main = new Selletra.MainFormFactor("kharid", "advance");
                    main.Show();
                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The form is opened without a customer chosen. This is done through static fields rather
        /// than constructor arguments.
        /// </summary>
        private void buttonX22_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Daryaft"))
            {
                Khazaneh.Daryaft daryaft = new Khazaneh.Daryaft();
                // customerPK and customerName are static, so every Daryaft instance shares them.
                // They are reset after the constructor runs and before Show, which clears any
                // customer that another caller set earlier.
                Khazaneh.Daryaft.customerPK = 0;
                Khazaneh.Daryaft.customerName = string.Empty;
                daryaft.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Mirrors buttonX22_Click for Khazaneh.Pardakht. It also clears the static customerPK and
        /// customerName between construction and Show.
        /// </summary>
        private void buttonX21_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Pardakht"))
            {
                Khazaneh.Pardakht pardakht = new Khazaneh.Pardakht();
                Khazaneh.Pardakht.customerPK = 0;
                Khazaneh.Pardakht.customerName = string.Empty;
                pardakht.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Unlike most other buttons here, this one opens its form modally.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("hesabToHesab"))
            {
                Hesabdari.HesabToHesab hesabToHesab = new Hesabdari.HesabToHesab();
                // ShowDialog blocks this handler, and input to this window, until HesabToHesab
                // closes. The Show calls elsewhere return at once and allow several copies of a
                // form to be open at the same time.
                hesabToHesab.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens ProductSearch1 modally, with the mode string "CardexOneProduct" and a one-item
        /// list.
        /// </summary>
        private void buttonX18_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("CardexOneProduct"))
            {
                // The list always holds exactly one value, 1. It is built fresh on each click, so
                // nothing from an earlier call carries over.
                List<int> sal = new List<int>();
                sal.Add(1);
                ProductSearch1 sala = new ProductSearch1("CardexOneProduct", sal);
                sala.ShowDialog();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The report form is constructed with no arguments and opened without blocking this
        /// window.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("SoorathesabeAshkhas"))
            {
                Reports.SoorathesabeAshkhas sod = new Reports.SoorathesabeAshkhas();
                sod.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the product list without blocking. Each click makes a new instance, even when one
        /// is already open.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("Products"))
            {
                Dossiers.Product.Products products = new Dossiers.Product.Products();
                products.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The access key "ContactsSimple1" matches the form's class name, and the form is
        /// constructed with the mode string "customer".
        /// </summary>
        private void buttonX15_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("ContactsSimple1"))
            {
                Dossiers.Contacts.ContactsSimple1 con = new Dossiers.Contacts.ContactsSimple1("customer");
                con.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// OneView is constructed with the argument 0, then shown without blocking.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (Class1.HasAccess("oneview"))
            {
                Reports.OneView one = new Reports.OneView(0);
                one.Show();
            }
            else
            {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// All Enter handlers share one body: they set BackColor and TextColor to Maroon and
        /// ColorTable to Office2007WithBackground on their own button. To change the focus look,
        /// edit all ten handlers together.
        /// </summary>
        private void buttonX24_Enter(object sender, EventArgs e)
        {
            buttonX24.BackColor = Color.Maroon;
            buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX24.TextColor = Color.Maroon;
        }

        private void buttonX23_Enter(object sender, EventArgs e)
        {
            buttonX23.BackColor = Color.Maroon;
            buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX23.TextColor = Color.Maroon;
        }

        private void buttonX22_Enter(object sender, EventArgs e)
        {
            buttonX22.BackColor = Color.Maroon;
            buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX22.TextColor = Color.Maroon;
        }

        private void buttonX21_Enter(object sender, EventArgs e)
        {
            buttonX21.BackColor = Color.Maroon;
            buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX21.TextColor = Color.Maroon;
        }

        private void buttonX18_Enter(object sender, EventArgs e)
        {
            buttonX18.BackColor = Color.Maroon;
            buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX18.TextColor = Color.Maroon;
        }

        private void buttonX17_Enter(object sender, EventArgs e)
        {
            buttonX17.BackColor = Color.Maroon;
            buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX17.TextColor = Color.Maroon;
        }

        private void buttonX16_Enter(object sender, EventArgs e)
        {
            buttonX16.BackColor = Color.Maroon;
            buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX16.TextColor = Color.Maroon;
        }

        private void buttonX15_Enter(object sender, EventArgs e)
        {
            buttonX15.BackColor = Color.Maroon;
            buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX15.TextColor = Color.Maroon;
        }

        private void buttonX1_Enter(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Maroon;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX1.TextColor = Color.Maroon;
        }

        /// <summary>
        /// All Leave handlers put back Transparent, OrangeWithBackground and DarkBlue. buttonX24
        /// was designed with the Flat color table and a Maroon back color, so after its first Leave
        /// it looks like the other buttons.
        /// </summary>
        private void buttonX24_Leave(object sender, EventArgs e)
        {
            buttonX24.BackColor = Color.Transparent;
            buttonX24.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX24.TextColor = Color.DarkBlue;
        }

        private void buttonX23_Leave(object sender, EventArgs e)
        {
            buttonX23.BackColor = Color.Transparent;
            buttonX23.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX23.TextColor = Color.DarkBlue;
        }

        private void buttonX22_Leave(object sender, EventArgs e)
        {
            buttonX22.BackColor = Color.Transparent;
            buttonX22.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX22.TextColor = Color.DarkBlue;
        }

        private void buttonX21_Leave(object sender, EventArgs e)
        {
            buttonX21.BackColor = Color.Transparent;
            buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX21.TextColor = Color.DarkBlue;
        }

        private void buttonX18_Leave(object sender, EventArgs e)
        {
            buttonX18.BackColor = Color.Transparent;
            buttonX18.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX18.TextColor = Color.DarkBlue;
        }

        private void buttonX17_Leave(object sender, EventArgs e)
        {
            buttonX17.BackColor = Color.Transparent;
            buttonX17.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX17.TextColor = Color.DarkBlue;
        }

        private void buttonX16_Leave(object sender, EventArgs e)
        {
            buttonX16.BackColor = Color.Transparent;
            buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX16.TextColor = Color.DarkBlue;
        }

        private void buttonX15_Leave(object sender, EventArgs e)
        {
            buttonX15.BackColor = Color.Transparent;
            buttonX15.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX15.TextColor = Color.DarkBlue;
        }

        private void buttonX1_Leave(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Transparent;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.TextColor = Color.DarkBlue;
        }

        /// <summary>
        /// The designer sets KeyPreview to true, so this handler sees key presses even while a
        /// button has focus. Without it, a focused button would take the Escape key first.
        /// </summary>
        private void ShortCut_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled. Every other key falls through to normal processing, so Enter
            // or Space still clicks the focused button.
            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// buttonX2's Enter handler sits apart from the others but applies the same Maroon,
        /// Office2007WithBackground focus style.
        /// </summary>
        private void buttonX2_Enter(object sender, EventArgs e)
        {
            buttonX2.BackColor = Color.Maroon;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            buttonX2.TextColor = Color.Maroon;
        }

        /// <summary>
        /// Restores buttonX2 to the same resting style that the other Leave handlers use.
        /// </summary>
        private void buttonX2_Leave(object sender, EventArgs e)
        {
            buttonX2.BackColor = Color.Transparent;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.TextColor = Color.DarkBlue;
        }
    }
}
