/*
 * A yes/no print prompt that lists the installed printers through WMI, lets the user pick a
 * printer and a copy count, and then sends one or more records to one of two print routines chosen
 * by the source string. The constructor only stores its arguments. Load fills the printer list,
 * applies defPrinter and sets focus. Shown then sets the copy count and falls back to the first
 * list entry. The Yes button, or F2 anywhere on the form, runs the print path, and No just closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Public.DBManagement;
using Telerik.WinControls.UI;
namespace Public
{
    public class Print : Form
    {
        private RadDropDownList radDropDownList1;
        private Label label1;
        private ButtonX buttonX12;
        private ButtonX buttonX1;
        private Label label2;
        private Label label3;
        private IntegerInput integerInput5;
        /// <summary>
        /// Chooses the print path in buttonX12_Click, and the value "depoout" also leaves out the
        /// default-printer entry; any value other than "depoout" or "MainFormFactor" makes Yes
        /// neither print nor close the form.
        /// </summary>
        private string source = string.Empty;
        /// <summary>
        /// "yes" focuses the Yes button on load and "no" focuses the No button; any other value
        /// leaves focus to the tab order.
        /// </summary>
        private string defBtn = string.Empty;
        /// <summary>
        /// Record keys to print: the "depoout" path uses only the first key, while the
        /// "MainFormFactor" path prints every key in list order.
        /// </summary>
        List<long> sanadPK = new List<long>();
        int quantity = 1;
        bool autoPrint = false;
        /// <summary>
        /// Matched against each list item's Value when the form loads, so it has effect only if it
        /// is assigned after construction and before the form is shown.
        /// </summary>
        public string defPrinter = string.Empty;
        private IContainer components = null;

        public Print(string source, string defBtn, int quantity, List<long> sanadPK, bool autoPrint)
        {
            this.autoPrint = autoPrint;
            this.source = source;
            this.defBtn = defBtn;
            this.quantity = quantity;
            this.sanadPK = sanadPK;
            InitializeComponent();
        }

        /// <summary>
        /// Selects the first item whose Value equals defPrinter; with no match the selection stays
        /// at -1 and Print_Shown later picks index 0.
        /// </summary>
        private void SetDefPrinter()
        {
            for (int i = 0; i < radDropDownList1.Items.Count; i++)
            {
                if (defPrinter == radDropDownList1.Items[i].Value.ToString())
                {
                    radDropDownList1.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Apart from "depoout", index 0 holds the default-printer entry tagged "defPrinter" and
        /// the real printer names start at index 1, which buttonX12_Click relies on; for "depoout",
        /// index 0 is already an installed printer.
        /// </summary>
        private void GetAllPrinterList()
        {
            ManagementScope objMS = new ManagementScope(ManagementPath.DefaultPath);
            objMS.Connect();
            SelectQuery objquery = new SelectQuery();
            objquery.QueryString = "Select * from win32_Printer";
            ManagementObjectSearcher objMOS = new ManagementObjectSearcher(objMS, objquery);
            ManagementObjectCollection objMOC = objMOS.Get();
            if (source != "depoout")
            {
                RadListDataItem item1 = new RadListDataItem();
                item1.Text = "پرینتر پیش فرض";
                item1.Value = "پرینتر پیش فرض";
                item1.Tag = "defPrinter";
                radDropDownList1.Items.Add(item1);
            }
            foreach (ManagementObject mo in objMOC)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = mo["Name"].ToString();
                item.Value = mo["Name"].ToString();
                radDropDownList1.Items.Add(item);
                mo.Dispose();
            }
            objMOC.Dispose();
            objMOS.Dispose();
        }

        /// <summary>
        /// The controls exist from the constructor on, so this can be called before the form is
        /// shown.
        /// </summary>
        public void SetLabels(string formCaption, string headLabel)
        {
            this.Text = formCaption;
            this.label1.Text = headLabel;
        }

        private void Print_Load(object sender, EventArgs e)
        {
            // The list must be filled before SetDefPrinter runs, otherwise no item could match.
            GetAllPrinterList();
            if (defPrinter != string.Empty)
            {
                SetDefPrinter();
            }

            // Auto-print ignores the chosen printer and the copy count, so both controls are
            // locked.
            if (autoPrint)
            {
                radDropDownList1.Enabled = false;
                integerInput5.Enabled = false;
            }

            if (defBtn == "yes")
            {
                buttonX12.Focus();
                buttonX12.Select();
            }

            if (defBtn == "no")
            {
                buttonX1.Focus();
                buttonX1.Select();
            }
        }

        private void buttonX12_Enter(object sender, EventArgs e)
        {
            buttonX12.BackColor = Color.Maroon;
            buttonX12.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX12.TextColor = Color.Maroon;
        }

        private void buttonX12_Leave(object sender, EventArgs e)
        {
            buttonX12.BackColor = Color.Transparent;
            buttonX12.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX12.TextColor = Color.Black;
        }

        private void buttonX1_Leave(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Transparent;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.TextColor = Color.Black;
        }

        private void buttonX1_Enter(object sender, EventArgs e)
        {
            buttonX1.BackColor = Color.Maroon;
            buttonX1.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX1.TextColor = Color.Maroon;
        }

        /// <summary>
        /// Shown fires after Load, so the copy count and the index-0 fallback apply after any
        /// defPrinter selection.
        /// </summary>
        private void Print_Shown(object sender, EventArgs e)
        {
            integerInput5.Value = quantity;
            if (radDropDownList1.SelectedIndex == -1)
            {
                radDropDownList1.SelectedIndex = 0;
            }
        }

        private void radDropDownList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerInput5.Focus();
            }
        }

        private void integerInput5_Enter(object sender, EventArgs e)
        {
            integerInput5.BackColor = Color.Yellow;
        }

        private void integerInput5_Leave(object sender, EventArgs e)
        {
            integerInput5.BackColor = Color.White;
        }

        /// <summary>
        /// Left or Right moves focus to the other button, and buttonX1_KeyDown does the reverse, so
        /// the arrow keys toggle between the two.
        /// </summary>
        private void buttonX12_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                buttonX1.Focus();
        }

        private void buttonX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                buttonX12.Focus();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            MainAction MA = new MainAction();
            if (source == "depoout")
            {
                DataTable dtm = new DataTable();
                // Without a stored fixed page size the user sees an error and the settings dialog,
                // and the method returns without closing, so Yes can be pressed again once the
                // size is set.
                dtm = MA.PublicSelectThread("select * from CustomVariables where fpcode = " + PublicVars.fpCode + " and userPK = 0 and variable = 'depoOutPrintSizeStatic'", PublicVars.publicConString);
                if (dtm.Rows.Count == 0)
                {
                    MessageBox.Show("سایز ثابت برگه ورود و خروج انبار مشخص نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    Selletra.DepoOutPrintSetting DOPS = new Selletra.DepoOutPrintSetting();
                    DOPS.ShowDialog();
                    return;
                }
                string PrintSize = dtm.Rows[0]["val"].ToString();

                dtm = MA.PublicSelectThread("select * from CustomVariables where fpcode = " + PublicVars.fpCode + " and userPK = 0 and variable = 'depoOutPortLandStatic'", PublicVars.publicConString);
                string PortLand = dtm.Rows[0]["val"].ToString();

                dtm = MA.PublicSelectThread("select * from CustomVariables where fpcode = " + PublicVars.fpCode + " and userPK = 0 and variable = 'depoOutWichPrintStatic'", PublicVars.publicConString);
                int WichPrint = Convert.ToInt16(dtm.Rows[0]["val"]);

                string printerName = string.Empty;

                // Mode 1 prints to the chosen printer's name, and mode 2, like any other value,
                // leaves the name empty.
                if (WichPrint == 1)
                {
                    printerName = radDropDownList1.SelectedItem.Text;
                }
                else if (WichPrint == 2)
                {
                    printerName = "";
                }

                DataTable dt = new DataTable();
                Class1 GFCN = new Class1();
                // Prints only the first key, with the copy count narrowed to Int16, then closes
                // the form.
                Class1.PrintDepoOut(sanadPK[0], dt, WichPrint, PrintSize, PortLand, GFCN.GetFactorCustomerName(sanadPK[0]), "directprint", Convert.ToInt16(integerInput5.Value), string.Empty, printerName);
                Close();
            }
            if (source == "MainFormFactor")
            {
                // Auto-print passes an empty printer name, zero copies and the "setting" mode for
                // each key, ignoring the form's controls.
                if (autoPrint)
                {
                    for (int i = 0; i < sanadPK.Count; i++)
                    {
                        Selletra.MainFormFactor.printOnTime(sanadPK[i], string.Empty, 0, "setting");
                    }
                }
                else
                {
                    for (int i = 0; i < sanadPK.Count; i++)
                    {
                        string printerName = string.Empty;
                        // Index -1 and index 0 both resolve to "defPrinter" (index 0 through the
                        // default entry's Tag), and any other index passes the printer's name. For
                        // example, picking the second installed printer (index 2) sends that name
                        // with the entered copy count for every key.
                        if (radDropDownList1.SelectedIndex == -1)
                            printerName = "defPrinter";
                        else if (radDropDownList1.SelectedIndex == 0)
                            printerName = radDropDownList1.SelectedItem.Tag.ToString();
                        else
                            printerName = radDropDownList1.SelectedItem.Text;

                        Selletra.MainFormFactor.printOnTime(sanadPK[i], printerName, integerInput5.Value, "direct");
                    }
                }
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so F2 reaches this handler whichever control has focus and triggers
        /// the Yes path.
        /// </summary>
        private void Print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.buttonX12.PerformClick();
            }
        }

        private void buttonX12_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void buttonX1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every event handler used above. The control
        /// box is hidden, so the form is closed through its buttons or by the print paths.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Print));
            this.radDropDownList1 = new RadDropDownList();
            this.label1 = new Label();
            this.buttonX12 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.label2 = new Label();
            this.label3 = new Label();
            this.integerInput5 = new IntegerInput();
            ((ISupportInitialize)this.radDropDownList1).BeginInit();
            ((ISupportInitialize)this.integerInput5).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList1.Location = new Point(12, 133);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(222, 32);
            this.radDropDownList1.TabIndex = 2;
            this.radDropDownList1.KeyDown += new KeyEventHandler(this.radDropDownList1_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(3, 9);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(290, 57);
            this.label1.TabIndex = 3;
            this.label1.Text = "آیا مایل به چاپ هستید؟";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX12.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX12.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX12.Image = ((Image)(resources.GetObject("buttonX12.Image")));
            this.buttonX12.ImageFixedSize = new Size(20, 20);
            this.buttonX12.ImagePosition = eImagePosition.Right;
            this.buttonX12.ImageTextSpacing = 5;
            this.buttonX12.Location = new Point(161, 69);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new Size(122, 39);
            this.buttonX12.Style = eDotNetBarStyle.Office2003;
            this.buttonX12.TabIndex = 0;
            this.buttonX12.Text = "(F2) بله";
            this.buttonX12.Click += new EventHandler(this.buttonX12_Click);
            this.buttonX12.Enter += new EventHandler(this.buttonX12_Enter);
            this.buttonX12.KeyDown += new KeyEventHandler(this.buttonX12_KeyDown);
            this.buttonX12.KeyUp += new KeyEventHandler(this.buttonX12_KeyUp);
            this.buttonX12.Leave += new EventHandler(this.buttonX12_Leave);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new Size(20, 20);
            this.buttonX1.ImagePosition = eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(12, 69);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(122, 39);
            this.buttonX1.Style = eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "خیر";
            this.buttonX1.TextAlignment = eButtonTextAlignment.Right;
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX1.Enter += new EventHandler(this.buttonX1_Enter);
            this.buttonX1.KeyDown += new KeyEventHandler(this.buttonX1_KeyDown);
            this.buttonX1.KeyUp += new KeyEventHandler(this.buttonX1_KeyUp);
            this.buttonX1.Leave += new EventHandler(this.buttonX1_Leave);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(243, 133);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 29);
            this.label2.TabIndex = 18;
            this.label2.Text = "چاپگر";
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(240, 177);
            this.label3.Name = "label3";
            this.label3.Size = new Size(50, 29);
            this.label3.TabIndex = 19;
            this.label3.Text = "تعداد";
            // 
            // integerInput5
            // 
            this.integerInput5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.integerInput5.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput5.BackgroundStyle.CornerType = eCornerType.Square;
            this.integerInput5.ButtonFreeText.Shortcut = eShortcut.F2;
            this.integerInput5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.integerInput5.Location = new Point(159, 171);
            this.integerInput5.Name = "integerInput5";
            this.integerInput5.ShowUpDown = true;
            this.integerInput5.Size = new Size(75, 36);
            this.integerInput5.TabIndex = 3;
            this.integerInput5.Enter += new EventHandler(this.integerInput5_Enter);
            this.integerInput5.Leave += new EventHandler(this.integerInput5_Leave);
            // 
            // Print
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(297, 219);
            this.ControlBox = false;
            this.Controls.Add(this.integerInput5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX12);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Print";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "چاپ";
            this.Load += new EventHandler(this.Print_Load);
            this.Shown += new EventHandler(this.Print_Shown);
            this.KeyDown += new KeyEventHandler(this.Print_KeyDown);
            ((ISupportInitialize)this.radDropDownList1).EndInit();
            ((ISupportInitialize)this.integerInput5).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
