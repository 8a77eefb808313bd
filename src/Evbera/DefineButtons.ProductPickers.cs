/*
 * Opens a product search dialog from any of a large bank of grid buttons, first recording in the
 * instance field wichButton which button was pressed. Each Click handler stores its own hard-coded
 * button name, builds a one-item list holding 1, and shows a new ProductSearch1 modally with the
 * literal "DefineButtons" and that list, then disposes the dialog once ShowDialog returns. The
 * KeyDown handler forwards each key code to the main form's global hotkey routine, then closes the
 * form on Escape or clicks the first toolbar button on F2. Three public static fields, productPK,
 * productCode and productName, are shared by every instance and by any other code in the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Public;

namespace Evbera
{
    public partial class DefineButtons : Form
    {
        /// <summary>
        /// These three statics belong to the class, not to one open form, so every instance and any
        /// other code sees the same values. This class only declares them, so they keep whatever
        /// was last stored in them for the life of the process.
        /// </summary>
        public static long productPK;
        /// <summary>
        /// productPK and productCode start at 0 and productName at null until something assigns
        /// them. A reader that runs before any assignment gets those defaults, so it must allow for
        /// a null name rather than an empty string.
        /// </summary>
        public static long productCode;
        public static string productName;

        /// <summary>
        /// toolStripButton1 is what F2 clicks in DefineButtons_KeyDown, so renaming or removing it
        /// breaks that shortcut.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Despite its name, toolStripButton2 is declared as a ToolStripSeparator, so it draws a
        /// divider in toolStrip1 rather than acting as a button.
        /// </summary>
        private ToolStripSeparator toolStripButton2;
        /// <summary>
        /// Each ButtonX field is tied to its Click handler below only through the event wiring done
        /// in InitializeComponent. The handler's method name and the string it stores do not link
        /// them by themselves.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX49;
        private DevComponents.DotNetBar.ButtonX buttonX48;
        private DevComponents.DotNetBar.ButtonX buttonX47;
        private DevComponents.DotNetBar.ButtonX buttonX45;
        private DevComponents.DotNetBar.ButtonX buttonX44;
        private DevComponents.DotNetBar.ButtonX buttonX43;
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private DevComponents.DotNetBar.ButtonX buttonX41;
        private DevComponents.DotNetBar.ButtonX buttonX40;
        private DevComponents.DotNetBar.ButtonX buttonX39;
        private DevComponents.DotNetBar.ButtonX buttonX38;
        private DevComponents.DotNetBar.ButtonX buttonX37;
        private DevComponents.DotNetBar.ButtonX buttonX36;
        private DevComponents.DotNetBar.ButtonX buttonX35;
        private DevComponents.DotNetBar.ButtonX buttonX34;
        private DevComponents.DotNetBar.ButtonX buttonX33;
        private DevComponents.DotNetBar.ButtonX buttonX32;
        private DevComponents.DotNetBar.ButtonX buttonX31;
        private DevComponents.DotNetBar.ButtonX buttonX30;
        private DevComponents.DotNetBar.ButtonX buttonX29;
        private DevComponents.DotNetBar.ButtonX buttonX28;
        private DevComponents.DotNetBar.ButtonX buttonX27;
        private DevComponents.DotNetBar.ButtonX buttonX26;
        private DevComponents.DotNetBar.ButtonX buttonX25;
        private DevComponents.DotNetBar.ButtonX buttonX24;
        private DevComponents.DotNetBar.ButtonX buttonX23;
        private DevComponents.DotNetBar.ButtonX buttonX22;
        private DevComponents.DotNetBar.ButtonX buttonX21;
        private DevComponents.DotNetBar.ButtonX buttonX20;
        private DevComponents.DotNetBar.ButtonX buttonX19;
        private DevComponents.DotNetBar.ButtonX buttonX18;
        private DevComponents.DotNetBar.ButtonX buttonX17;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// None of the handlers here refers to a ButtonItem field. Each one records only a
        /// "buttonX" name, so a ButtonItem never appears in wichButton through them.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.ButtonItem buttonItem46;
        private DevComponents.DotNetBar.ButtonItem buttonItem42;
        private DevComponents.DotNetBar.ButtonItem buttonItem43;
        private DevComponents.DotNetBar.ButtonItem buttonItem44;
        private DevComponents.DotNetBar.ButtonItem buttonItem45;
        private DevComponents.DotNetBar.ButtonItem buttonItem41;
        private DevComponents.DotNetBar.ButtonItem buttonItem40;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        /// <summary>
        /// Holds the field name of the last grid button clicked, as a string such as "buttonX4". It
        /// starts empty, so an empty value means no button has been chosen on this instance yet.
        /// Nothing resets it after the search dialog closes, so it keeps naming the last button
        /// until another one is clicked.
        /// </summary>
        private string wichButton = string.Empty;
        /// <summary>
        /// No method here reads or writes grid1 or its two text columns, name and pk, so the button
        /// a handler records does not show up in the grid through this code.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        /// <summary>
        /// Inside this class the identifier name refers to this column object, so a local variable
        /// or parameter called name in any method hides it.
        /// </summary>
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk;
        /// <summary>
        /// components starts null and stays so until something assigns it, so any code that
        /// disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls and wires their events, so every button, the
        /// grid and the toolbar stay null until it has run.
        /// </summary>
        public DefineButtons()
        {
            // Field initializers run before this body, so wichButton already holds an empty string
            // here. Nothing after InitializeComponent changes it until a grid button is clicked.
            InitializeComponent();
        }

        /// <summary>
        /// Both tests below read the same KeyCode, which holds one key per event, so at most one of
        /// Close and PerformClick runs per press. Neither branch sets e.Handled, so this handler
        /// does not mark the key as consumed.
        /// </summary>
        private void DefineButtons_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key, Escape and F2 included, is handed to the application-wide hotkey handler
            // first, so a global hotkey still fires even when this form closes on the same key.
            // KeyCode has the modifier bits stripped: Ctrl+F2 has KeyData 0x20071 but KeyCode F2
            // (113), so the handler receives 113 either way and cannot tell the two apart.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // Since KeyCode ignores modifiers, Shift+Escape and Ctrl+Escape close the form as
            // well.
            if (e.KeyCode == Keys.Escape)
            {
                // Close returns control to this method, which carries on to the F2 test. That test
                // cannot match on the same press, since KeyCode is Escape (27) here.
                this.Close();
            }

            // PerformClick raises the toolbar button's Click event, so F2 and a mouse click go
            // through the same handler. As with Escape, F2 matches with any modifier held.
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick raises Click only while toolStripButton1 is enabled and available,
                // so disabling or hiding the button also switches off its F2 shortcut.
                toolStripButton1.PerformClick();

            }

        }

        /// <summary>
        /// Every grid button handler below does the same two things: record which button was
        /// pressed, then open the product search as a modal dialog. The button name has to be
        /// stored before ShowDialog, because ShowDialog does not return until the dialog closes.
        /// Any reading of wichButton during the search would otherwise see the previously clicked
        /// button.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // This is set before anything that can throw. If constructing ProductSearch1 fails,
            // wichButton already names buttonX4 even though no dialog appeared, and the failed
            // click still replaces the previous choice.
            wichButton = "buttonX4";
            // A fresh one-element list holding 1 is built on every click, so no dialog shares a
            // list with an earlier one. Every button passes the same contents.
            var t = new List<int>();
            // After this Add, t has Count 1 and t[0] is 1. The dialog receives a reference to this
            // list, so any change it makes lands in this click's list and in no other.
            t.Add(1);
            // "DefineButtons" is a plain literal that equals this class's name. Renaming the class
            // does not change it, so the two must be kept in step by hand. Each click also creates
            // a new dialog instance rather than reusing an earlier one.
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            // ShowDialog blocks here until the search dialog closes, and the handler does not look
            // at the DialogResult it returns.
            productSearch.ShowDialog();
        }

        /// <summary>
        /// The sender argument is ignored and the button is known only from the literal. Attaching
        /// this handler to a second button would record "buttonX3" for both, and the two clicks
        /// could not be told apart.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX3";
            var t = new List<int>();
            t.Add(1);
            // The using statement disposes the dialog when ShowDialog returns or when it throws,
            // so the window's resources are released before this handler exits in either case.
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Stored names are compared whole by equality. "buttonX2" is a prefix of "buttonX20"
        /// through "buttonX29", so a prefix test against it would match all eleven names, while ==
        /// matches only this one.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX2";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// String == in C# is ordinal and case-sensitive, so "buttonX1" equals neither "ButtonX1"
        /// nor "buttonx1". The literal's casing must match whatever it is compared against.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX1";
            var t = new List<int>();
            t.Add(1);
            // Every button passes the same two arguments, "DefineButtons" and a list holding 1, so
            // nothing passed to the dialog says which button opened it. wichButton is the only
            // value that differs.
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// While the search is open, ShowDialog disables the other windows on this thread. No
        /// second grid button and no F2 press can reach this form and overwrite wichButton before
        /// the dialog closes.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX8";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// A second click after the dialog closes builds a new list and a new ProductSearch1. The
        /// earlier dialog was disposed at the end of its using statement and is never shown again.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX7";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// C# evaluates arguments left to right, and t was filled on the line above, so the
        /// constructor always sees a list whose single element is 1.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX6";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// The handler returns void and drops ShowDialog's result, so whatever the user picks can
        /// reach this form only through state the dialog itself writes.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX5";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Handlers are declared here in the order 12, 11, 10, 9. That order has no effect, since
        /// each one runs only when its own button raises Click.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX12";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// wichButton is an instance field, so two DefineButtons forms open at once each keep their
        /// own last button. The static product fields, by contrast, are one set shared by both.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX11";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// If ShowDialog throws, the exception leaves this handler after Dispose has run, and
        /// wichButton still holds "buttonX10".
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX10";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX9";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Each handler stands alone and calls no shared method, so changing what a grid click does
        /// means editing every handler in the same way.
        /// </summary>
        private void buttonX16_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX16";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX15_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX15";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX13";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX14_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX14";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// The literal is a plain string, so renaming the buttonX17 field leaves "buttonX17"
        /// unchanged. The field name and the literal must be kept in step by hand.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX17";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX18_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX18";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Here the list is built before wichButton is assigned. The order of these lines does not
        /// matter, only that both come before ShowDialog.
        /// </summary>
        private void buttonX19_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            // As in every handler, the string must name this very button. A handler copied from
            // another that keeps the old string would record the wrong button, and the two would
            // become indistinguishable.
            wichButton = "buttonX19";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Fourteen handlers in a row, buttonX19 through buttonX32, build the list before setting
        /// wichButton, while all the others set the name first. Both orders leave the same state
        /// when ShowDialog starts.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX20";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();

        }

        private void buttonX21_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX21";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Nothing writes t between the Add and the ShowDialog call, so the dialog always starts
        /// from a list of exactly one element.
        /// </summary>
        private void buttonX22_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX22";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX23_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX23";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX24_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX24";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX25_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX25";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX26_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX26";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX27_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX27";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Each click allocates a list and a dialog that go out of scope when the handler ends.
        /// Repeated clicks cost one short-lived list and one disposed form apiece, and nothing
        /// accumulates in fields.
        /// </summary>
        private void buttonX28_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX28";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX29_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX29";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX30_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX30";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX31_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX31";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX32_Click(object sender, EventArgs e)
        {
            var t = new List<int>();
            t.Add(1);
            wichButton = "buttonX32";
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX36_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX36";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX35_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX35";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX34_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX34";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX33_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX33";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX37_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX37";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX38_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX38";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// ShowDialog is called with no owner argument, so WinForms picks the owner itself,
        /// normally the currently active window, which here is this form.
        /// </summary>
        private void buttonX39_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX39";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX40_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX40";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX41_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX41";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX42_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX42";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX43_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX43";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX44_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX44";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX45_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX45";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// The dialog is constructed with the class name as a string rather than with this form
        /// instance, so its arguments carry no reference to this form.
        /// </summary>
        private void buttonX47_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX47";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// If ProductSearch1's constructor throws, the using statement never starts. There is
        /// nothing to dispose, and ShowDialog is never called.
        /// </summary>
        private void buttonX48_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX48";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX49_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX49";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// The literal given to wichButton is the only thing that tells one button's click from
        /// another's, so each handler's string must be unique across the form.
        /// </summary>
        private void buttonX52_Click(object sender, EventArgs e)
        {
            // Numbers here run past 49, up to 70. The stored value is only text, so a higher
            // number carries no order or range meaning unless code reading wichButton gives it
            // one.
            wichButton = "buttonX52";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX51_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX51";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX50_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX50";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// buttonX46 falls between buttonX45 and buttonX47 by number, but its handler comes after
        /// buttonX50's. Only the string it stores identifies it, so its place in the class does not
        /// matter.
        /// </summary>
        private void buttonX46_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX46";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Sorting stored names as text puts "buttonX67" before "buttonX7", because '6' precedes
        /// '7' at the eighth character. Code that orders buttons by wichButton has to parse the
        /// number to get 7 before 67.
        /// </summary>
        private void buttonX67_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX67";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX68_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX68";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        private void buttonX69_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX69";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }

        /// <summary>
        /// Neither the constructor nor the KeyDown handler resets wichButton. After this dialog
        /// closes, it holds "buttonX70" until it is next assigned.
        /// </summary>
        private void buttonX70_Click(object sender, EventArgs e)
        {
            wichButton = "buttonX70";
            var t = new List<int>();
            t.Add(1);
            using (ProductSearch1 productSearch = new ProductSearch1("DefineButtons",t))
            productSearch.ShowDialog();
        }
    }
}
